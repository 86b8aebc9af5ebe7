/*
 * Maps the bool isPersisted onto a marker component, attaching a pooled or shared instance on true
 * and removing it on false.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    static readonly PersistedComponent persistedComponent = new PersistedComponent();

    public bool isPersisted {
        get => HasComponent(MetaComponentsLookup.Persisted);
        set {
            // Setting the same value again is a no-op, avoiding Entitas's duplicate-add and
            // missing-remove exceptions.
            if (value != isPersisted) {
                var index = MetaComponentsLookup.Persisted;
                if (value) {
                    // The shared static instance is used when nothing is pooled.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : persistedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
