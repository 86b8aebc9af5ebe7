/*
 * Maps the bool isGems onto a marker component: true attaches a pooled or shared instance, false
 * removes it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    static readonly GemsComponent gemsComponent = new GemsComponent();

    public bool isGems {
        get => HasComponent(MetaComponentsLookup.Gems);
        set {
            // Setting the current value again does nothing, so no duplicate add or missing remove
            // reaches Entitas.
            if (value != isGems) {
                var index = MetaComponentsLookup.Gems;
                if (value) {
                    // The static instance is attached when the pool is empty.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : gemsComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
