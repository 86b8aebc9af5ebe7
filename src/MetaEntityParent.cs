/*
 * Stores a UnityEngine.Transform with a worldPositionStays bool under the Parent index, with read,
 * presence check, add, replace and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws when this is read without the component.
    /// </summary>
    public ParentComponent parent => (ParentComponent) GetComponent(MetaComponentsLookup.Parent);
    public bool hasParent => HasComponent(MetaComponentsLookup.Parent);

    /// <summary>
    /// Both fields are set before attaching, since a pooled instance may carry old values; throws
    /// if a Parent component is already present.
    /// </summary>
    public void AddParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = MetaComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both values must be given even if only one changes; the component is added if missing or
    /// swapped if present.
    /// </summary>
    public void ReplaceParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = MetaComponentsLookup.Parent;
                var component = (ParentComponent) CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        ReplaceComponent(index, component);
    }

    public void RemoveParent() {
        RemoveComponent(MetaComponentsLookup.Parent);
    }
}
