/*
 * Maps the bool isStartOpenChest onto the presence of a marker component: true attaches a pooled
 * or shared instance, false removes it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    static readonly StartOpenChestComponent startOpenChestComponent = new StartOpenChestComponent();

    public bool isStartOpenChest {
        get => HasComponent(MetaComponentsLookup.StartOpenChest);
        set {
            // Setting the current value again is a no-op, so Entitas never sees a duplicate add or
            // a missing remove.
            if (value != isStartOpenChest) {
                var index = MetaComponentsLookup.StartOpenChest;
                if (value) {
                    // Uses the shared static instance when the pool has none to pop.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : startOpenChestComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
