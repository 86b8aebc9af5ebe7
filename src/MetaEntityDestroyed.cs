/*
 * Turns the bool isDestroyed into the presence of a marker component, attaching a pooled or shared
 * instance on true and removing it on false.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();

    public bool isDestroyed {
        get => HasComponent(MetaComponentsLookup.Destroyed);
        set {
            // Skips equal values so Entitas does not throw on a second add or on removing a
            // missing component.
            if (value != isDestroyed) {
                var index = MetaComponentsLookup.Destroyed;
                if (value) {
                    // Uses the shared static instance when nothing is pooled.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
