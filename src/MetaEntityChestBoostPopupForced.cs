/*
 * Turns the bool isChestBoostPopupForced into the presence of a marker component, attaching a
 * pooled or shared instance on true and removing it on false.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    static readonly ChestBoostPopupForcedComponent chestBoostPopupForcedComponent = new ChestBoostPopupForcedComponent();

    public bool isChestBoostPopupForced {
        get => HasComponent(MetaComponentsLookup.ChestBoostPopupForced);
        set {
            // Equal values are skipped, which avoids Entitas throwing on a second add or on
            // removing a component that is not there.
            if (value != isChestBoostPopupForced) {
                var index = MetaComponentsLookup.ChestBoostPopupForced;
                if (value) {
                    // The shared static instance is the fallback when the pool has nothing to pop.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : chestBoostPopupForcedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
