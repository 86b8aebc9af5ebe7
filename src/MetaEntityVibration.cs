/*
 * Stores one bool isSelected under the Vibration index, with read, presence check, add, replace
 * and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Reading without the component makes Entitas throw.
    /// </summary>
    public VibrationComponent vibration => (VibrationComponent) GetComponent(MetaComponentsLookup.Vibration);
    public bool hasVibration => HasComponent(MetaComponentsLookup.Vibration);

    /// <summary>
    /// Throws when a Vibration component is already attached.
    /// </summary>
    public void AddVibration(bool newIsSelected) {
        var index = MetaComponentsLookup.Vibration;
        var component = (VibrationComponent)CreateComponent(index, typeof(VibrationComponent));
        component.isSelected = newIsSelected;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component when missing or swaps it when present, pooling the previous instance and
    /// raising a replaced event.
    /// </summary>
    public void ReplaceVibration(bool newIsSelected) {
        var index = MetaComponentsLookup.Vibration;
                var component = (VibrationComponent) CreateComponent(index, typeof(VibrationComponent));
        component.isSelected = newIsSelected;
        ReplaceComponent(index, component);
    }

    public void RemoveVibration() {
        RemoveComponent(MetaComponentsLookup.Vibration);
    }
}
