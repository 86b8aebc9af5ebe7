/*
 * Stores one GameState value under the TargetOpenedScreen index, with read, presence check, add,
 * replace and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Reading without the component makes Entitas throw; check hasTargetOpenedScreen first.
    /// </summary>
    public TargetOpenedScreenComponent targetOpenedScreen => (TargetOpenedScreenComponent) GetComponent(MetaComponentsLookup.TargetOpenedScreen);
    public bool hasTargetOpenedScreen => HasComponent(MetaComponentsLookup.TargetOpenedScreen);

    /// <summary>
    /// Throws when the component is already attached.
    /// </summary>
    public void AddTargetOpenedScreen(GameState newValue) {
        var index = MetaComponentsLookup.TargetOpenedScreen;
        var component = (TargetOpenedScreenComponent)CreateComponent(index, typeof(TargetOpenedScreenComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component when missing or swaps it when present, returning the old instance to the
    /// pool and raising a replaced event.
    /// </summary>
    public void ReplaceTargetOpenedScreen(GameState newValue) {
        var index = MetaComponentsLookup.TargetOpenedScreen;
                var component = (TargetOpenedScreenComponent) CreateComponent(index, typeof(TargetOpenedScreenComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTargetOpenedScreen() {
        RemoveComponent(MetaComponentsLookup.TargetOpenedScreen);
    }
}
