/*
 * Stores one SettingsType value in the type field under the SettingsType index, with read,
 * presence check, add, replace and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Reading without the component makes Entitas throw.
    /// </summary>
    public SettingsTypeComponent settingsType => (SettingsTypeComponent) GetComponent(MetaComponentsLookup.SettingsType);
    public bool hasSettingsType => HasComponent(MetaComponentsLookup.SettingsType);

    /// <summary>
    /// Throws when a SettingsType component already exists.
    /// </summary>
    public void AddSettingsType(SettingsType newType) {
        var index = MetaComponentsLookup.SettingsType;
        var component = (SettingsTypeComponent)CreateComponent(index, typeof(SettingsTypeComponent));
        component.type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component when missing or swaps it when present, pooling the old instance.
    /// </summary>
    public void ReplaceSettingsType(SettingsType newType) {
        var index = MetaComponentsLookup.SettingsType;
                var component = (SettingsTypeComponent) CreateComponent(index, typeof(SettingsTypeComponent));
        component.type = newType;
        ReplaceComponent(index, component);
    }

    public void RemoveSettingsType() {
        RemoveComponent(MetaComponentsLookup.SettingsType);
    }
}
