/*
 * Maps isAssetLoaded onto the presence of a marker component: true attaches a pooled or shared
 * instance, false removes it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    static readonly AssetLoadedComponent assetLoadedComponent = new AssetLoadedComponent();

    public bool isAssetLoaded {
        get => HasComponent(MetaComponentsLookup.AssetLoaded);
        set {
            // Setting the current value again does nothing, so Entitas never sees a duplicate add
            // or a missing remove.
            if (value != isAssetLoaded) {
                var index = MetaComponentsLookup.AssetLoaded;
                if (value) {
                    // Uses the shared static instance when the pool is empty.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : assetLoadedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
