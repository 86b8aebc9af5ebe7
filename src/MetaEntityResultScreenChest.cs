/*
 * Stores one string chestGiverID under the ResultScreenChest index, with read, presence check,
 * add, replace and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if this is read while the component is absent.
    /// </summary>
    public ResultScreenChestComponent resultScreenChest => (ResultScreenChestComponent) GetComponent(MetaComponentsLookup.ResultScreenChest);
    public bool hasResultScreenChest => HasComponent(MetaComponentsLookup.ResultScreenChest);

    /// <summary>
    /// Throws when the component is already attached; use Replace if it may be.
    /// </summary>
    public void AddResultScreenChest(string newChestGiverID) {
        var index = MetaComponentsLookup.ResultScreenChest;
        var component = (ResultScreenChestComponent)CreateComponent(index, typeof(ResultScreenChestComponent));
        component.chestGiverID = newChestGiverID;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if missing or swaps it if present, returning the previous instance to the
    /// pool and raising Entitas's replaced event.
    /// </summary>
    public void ReplaceResultScreenChest(string newChestGiverID) {
        var index = MetaComponentsLookup.ResultScreenChest;
                var component = (ResultScreenChestComponent) CreateComponent(index, typeof(ResultScreenChestComponent));
        component.chestGiverID = newChestGiverID;
        ReplaceComponent(index, component);
    }

    public void RemoveResultScreenChest() {
        RemoveComponent(MetaComponentsLookup.ResultScreenChest);
    }
}
