/*
 * Maps the bool isNew onto a marker component: true attaches a pooled or shared instance, false
 * removes it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    static readonly NewComponent newComponent = new NewComponent();

    public bool isNew {
        get => HasComponent(MetaComponentsLookup.New);
        set {
            // Equal values are skipped, so Entitas never sees a duplicate add or a missing remove.
            if (value != isNew) {
                var index = MetaComponentsLookup.New;
                if (value) {
                    // Falls back to the shared static instance when the pool is empty.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : newComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
