/*
 * Turns the bool isAllCardsReceived into the presence or absence of a marker component, attaching
 * a pooled or shared instance on true and removing it on false.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    static readonly AllCardsReceivedComponent allCardsReceivedComponent = new AllCardsReceivedComponent();

    public bool isAllCardsReceived {
        get => HasComponent(MetaComponentsLookup.AllCardsReceived);
        set {
            // Re-setting the current value does nothing, which keeps Entitas from throwing on a
            // second add or on a remove of a missing component.
            if (value != isAllCardsReceived) {
                var index = MetaComponentsLookup.AllCardsReceived;
                if (value) {
                    // Falls back to the shared static instance when no pooled one is left.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : allCardsReceivedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
