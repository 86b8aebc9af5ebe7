/*
 * Stores one bool isSelected under the Sounds index, with read, presence check, add, replace and
 * remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if this is read without the component.
    /// </summary>
    public SoundsComponent sounds => (SoundsComponent) GetComponent(MetaComponentsLookup.Sounds);
    public bool hasSounds => HasComponent(MetaComponentsLookup.Sounds);

    /// <summary>
    /// Throws when a Sounds component is already attached.
    /// </summary>
    public void AddSounds(bool newIsSelected) {
        var index = MetaComponentsLookup.Sounds;
        var component = (SoundsComponent)CreateComponent(index, typeof(SoundsComponent));
        component.isSelected = newIsSelected;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if missing or swaps it if present, pooling the previous instance.
    /// </summary>
    public void ReplaceSounds(bool newIsSelected) {
        var index = MetaComponentsLookup.Sounds;
                var component = (SoundsComponent) CreateComponent(index, typeof(SoundsComponent));
        component.isSelected = newIsSelected;
        ReplaceComponent(index, component);
    }

    public void RemoveSounds() {
        RemoveComponent(MetaComponentsLookup.Sounds);
    }
}
