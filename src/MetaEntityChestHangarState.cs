/*
 * Stores one ChestSerialized.State in the state field under the ChestHangarState index, with read,
 * presence check, add, replace and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Only valid while hasChestHangarState is true; Entitas throws otherwise.
    /// </summary>
    public ChestHangarStateComponent chestHangarState => (ChestHangarStateComponent) GetComponent(MetaComponentsLookup.ChestHangarState);
    public bool hasChestHangarState => HasComponent(MetaComponentsLookup.ChestHangarState);

    /// <summary>
    /// Throws if a hangar state is already attached; use Replace when it may be.
    /// </summary>
    public void AddChestHangarState(ChestSerialized.State newState) {
        var index = MetaComponentsLookup.ChestHangarState;
        var component = (ChestHangarStateComponent)CreateComponent(index, typeof(ChestHangarStateComponent));
        component.state = newState;
        AddComponent(index, component);
    }

    /// <summary>
    /// Attaches the component if missing or swaps it if present, and Entitas raises a replaced
    /// event for the change.
    /// </summary>
    public void ReplaceChestHangarState(ChestSerialized.State newState) {
        var index = MetaComponentsLookup.ChestHangarState;
                var component = (ChestHangarStateComponent) CreateComponent(index, typeof(ChestHangarStateComponent));
        component.state = newState;
        ReplaceComponent(index, component);
    }

    public void RemoveChestHangarState() {
        RemoveComponent(MetaComponentsLookup.ChestHangarState);
    }
}
