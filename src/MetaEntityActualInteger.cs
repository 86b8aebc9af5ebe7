/*
 * Holds one int under the ActualInteger index, with typed read, presence check, add, replace and
 * remove. CreateComponent may hand back a pooled instance with an old value, so each writer sets
 * value before attaching it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Throws inside Entitas when the component is absent, so check hasActualInteger first.
    /// </summary>
    public ActualIntegerComponent actualInteger => (ActualIntegerComponent) GetComponent(MetaComponentsLookup.ActualInteger);
    public bool hasActualInteger => HasComponent(MetaComponentsLookup.ActualInteger);

    /// <summary>
    /// Fails if ActualInteger is already present; use Replace when that is possible.
    /// </summary>
    public void AddActualInteger(int newValue) {
        var index = MetaComponentsLookup.ActualInteger;
        var component = (ActualIntegerComponent)CreateComponent(index, typeof(ActualIntegerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Attaches the component if it is missing and otherwise swaps it in, pooling the previous
    /// instance and raising Entitas's replaced event.
    /// </summary>
    public void ReplaceActualInteger(int newValue) {
        var index = MetaComponentsLookup.ActualInteger;
                var component = (ActualIntegerComponent) CreateComponent(index, typeof(ActualIntegerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveActualInteger() {
        RemoveComponent(MetaComponentsLookup.ActualInteger);
    }
}
