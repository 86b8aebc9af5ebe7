/*
 * Holds one ChestsGiveInfo value under the ChestsGiveInfo index, with read, presence check, add,
 * replace and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if this is read while the component is absent.
    /// </summary>
    public ChestsGiveInfoComponent chestsGiveInfo => (ChestsGiveInfoComponent) GetComponent(MetaComponentsLookup.ChestsGiveInfo);
    public bool hasChestsGiveInfo => HasComponent(MetaComponentsLookup.ChestsGiveInfo);

    /// <summary>
    /// Throws when the component is already attached.
    /// </summary>
    public void AddChestsGiveInfo(ChestsGiveInfo newValue) {
        var index = MetaComponentsLookup.ChestsGiveInfo;
        var component = (ChestsGiveInfoComponent)CreateComponent(index, typeof(ChestsGiveInfoComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component exists: missing is added, present is swapped and the old
    /// instance pooled.
    /// </summary>
    public void ReplaceChestsGiveInfo(ChestsGiveInfo newValue) {
        var index = MetaComponentsLookup.ChestsGiveInfo;
                var component = (ChestsGiveInfoComponent) CreateComponent(index, typeof(ChestsGiveInfoComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChestsGiveInfo() {
        RemoveComponent(MetaComponentsLookup.ChestsGiveInfo);
    }
}
