/*
 * Holds one int under the SiblingIndex index, with read, presence check, add, replace and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if this is read without the component; check hasSiblingIndex first.
    /// </summary>
    public SiblingIndexComponent siblingIndex => (SiblingIndexComponent) GetComponent(MetaComponentsLookup.SiblingIndex);
    public bool hasSiblingIndex => HasComponent(MetaComponentsLookup.SiblingIndex);

    /// <summary>
    /// Throws if the component is already attached.
    /// </summary>
    public void AddSiblingIndex(int newValue) {
        var index = MetaComponentsLookup.SiblingIndex;
        var component = (SiblingIndexComponent)CreateComponent(index, typeof(SiblingIndexComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if missing or swaps it if present, and Entitas raises a replaced event
    /// for the change.
    /// </summary>
    public void ReplaceSiblingIndex(int newValue) {
        var index = MetaComponentsLookup.SiblingIndex;
                var component = (SiblingIndexComponent) CreateComponent(index, typeof(SiblingIndexComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSiblingIndex() {
        RemoveComponent(MetaComponentsLookup.SiblingIndex);
    }
}
