/*
 * Stores one float under the TimeRemaining index, with read, presence check, add, replace and
 * remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if this is read while the component is absent.
    /// </summary>
    public TimeRemainingComponent timeRemaining => (TimeRemainingComponent) GetComponent(MetaComponentsLookup.TimeRemaining);
    public bool hasTimeRemaining => HasComponent(MetaComponentsLookup.TimeRemaining);

    /// <summary>
    /// Throws if a TimeRemaining component is already attached.
    /// </summary>
    public void AddTimeRemaining(float newValue) {
        var index = MetaComponentsLookup.TimeRemaining;
        var component = (TimeRemainingComponent)CreateComponent(index, typeof(TimeRemainingComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call creates a component, so repeated updates swap instances through the pool rather
    /// than writing into the attached one; a missing component is added.
    /// </summary>
    public void ReplaceTimeRemaining(float newValue) {
        var index = MetaComponentsLookup.TimeRemaining;
                var component = (TimeRemainingComponent) CreateComponent(index, typeof(TimeRemainingComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTimeRemaining() {
        RemoveComponent(MetaComponentsLookup.TimeRemaining);
    }
}
