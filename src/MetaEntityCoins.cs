/*
 * Maps the bool isCoins onto the presence of a marker component: true attaches a pooled or shared
 * instance, false removes it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    static readonly CoinsComponent coinsComponent = new CoinsComponent();

    public bool isCoins {
        get => HasComponent(MetaComponentsLookup.Coins);
        set {
            // A repeated set of the same value is a no-op, avoiding Entitas's duplicate-add and
            // missing-remove exceptions.
            if (value != isCoins) {
                var index = MetaComponentsLookup.Coins;
                if (value) {
                    // An empty pool falls back to the shared static instance.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : coinsComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
