/*
 * Maps the bool isAdsRequested onto the presence of a marker component: true attaches a pooled or
 * shared instance, false removes it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    static readonly AdsRequestedComponent adsRequestedComponent = new AdsRequestedComponent();

    public bool isAdsRequested {
        get => HasComponent(MetaComponentsLookup.AdsRequested);
        set {
            // Setting the current value again is a no-op, so Entitas's duplicate-add and
            // missing-remove exceptions are not hit.
            if (value != isAdsRequested) {
                var index = MetaComponentsLookup.AdsRequested;
                if (value) {
                    // An empty pool falls back to the shared static instance.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : adsRequestedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
