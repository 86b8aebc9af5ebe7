/*
 * Stores one ChestStateType in chestStateType under the ChestState index, with read, presence
 * check, add, replace and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Reading without the component makes Entitas throw.
    /// </summary>
    public ChestStateComponent chestState => (ChestStateComponent) GetComponent(MetaComponentsLookup.ChestState);
    public bool hasChestState => HasComponent(MetaComponentsLookup.ChestState);

    /// <summary>
    /// Throws if the entity already has a chest state.
    /// </summary>
    public void AddChestState(ChestStateType newChestStateType) {
        var index = MetaComponentsLookup.ChestState;
        var component = (ChestStateComponent)CreateComponent(index, typeof(ChestStateComponent));
        component.chestStateType = newChestStateType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component when missing or swaps it when present, pooling the previous instance.
    /// </summary>
    public void ReplaceChestState(ChestStateType newChestStateType) {
        var index = MetaComponentsLookup.ChestState;
                var component = (ChestStateComponent) CreateComponent(index, typeof(ChestStateComponent));
        component.chestStateType = newChestStateType;
        ReplaceComponent(index, component);
    }

    public void RemoveChestState() {
        RemoveComponent(MetaComponentsLookup.ChestState);
    }
}
