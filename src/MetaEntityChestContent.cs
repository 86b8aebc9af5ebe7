/*
 * Stores a List of BaseChestContentCardResult as a component, with read, presence check, add,
 * replace and remove.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if no content component is attached.
    /// </summary>
    public ChestContentComponent chestContent => (ChestContentComponent) GetComponent(MetaComponentsLookup.ChestContent);
    public bool hasChestContent => HasComponent(MetaComponentsLookup.ChestContent);

    /// <summary>
    /// The list reference is stored as given; later edits to that list through the caller's
    /// reference show up here.
    /// </summary>
    public void AddChestContent(List<BaseChestContentCardResult> newValue) {
        var index = MetaComponentsLookup.ChestContent;
        var component = (ChestContentComponent)CreateComponent(index, typeof(ChestContentComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace adds the component if missing and swaps it otherwise, pooling the previous instance.
    /// </summary>
    public void ReplaceChestContent(List<BaseChestContentCardResult> newValue) {
        var index = MetaComponentsLookup.ChestContent;
                var component = (ChestContentComponent) CreateComponent(index, typeof(ChestContentComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChestContent() {
        RemoveComponent(MetaComponentsLookup.ChestContent);
    }
}
