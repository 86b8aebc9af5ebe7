/*
 * Maps the bool isReplaced onto a marker component, attaching a pooled or shared instance on true
 * and removing it on false.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    static readonly ReplacedComponent replacedComponent = new ReplacedComponent();

    public bool isReplaced {
        get => HasComponent(MetaComponentsLookup.Replaced);
        set {
            // Re-setting the current value does nothing, so neither a duplicate add nor a missing
            // remove reaches Entitas.
            if (value != isReplaced) {
                var index = MetaComponentsLookup.Replaced;
                if (value) {
                    // An empty pool falls back to the shared static instance.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : replacedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
