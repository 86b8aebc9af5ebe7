/*
 * Turns the bool isRank into the presence of a marker component: true attaches a pooled or shared
 * instance, false removes it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    static readonly RankComponent rankComponent = new RankComponent();

    public bool isRank {
        get => HasComponent(MetaComponentsLookup.Rank);
        set {
            // Skips equal values so Entitas does not throw on a repeated add or on removing a
            // missing component.
            if (value != isRank) {
                var index = MetaComponentsLookup.Rank;
                if (value) {
                    // Uses the static instance when the pool is empty.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : rankComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
