/*
 * Stores a Guid id, a ChestType, an int slot index and a string giver id together under the
 * OpeningChest index, with read, presence check, add, replace and remove.
 */
using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if this is read while the component is absent.
    /// </summary>
    public OpeningChestComponent openingChest => (OpeningChestComponent) GetComponent(MetaComponentsLookup.OpeningChest);
    public bool hasOpeningChest => HasComponent(MetaComponentsLookup.OpeningChest);

    /// <summary>
    /// All four fields are written before attaching, because a pooled instance may hold values from
    /// earlier use; throws if the component already exists.
    /// </summary>
    public void AddOpeningChest(Guid newId, ChestType newType, int newSlotIdx, string newIdGiver) {
        var index = MetaComponentsLookup.OpeningChest;
        var component = (OpeningChestComponent)CreateComponent(index, typeof(OpeningChestComponent));
        component.id = newId;
        component.type = newType;
        component.slotIdx = newSlotIdx;
        component.idGiver = newIdGiver;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every field must be passed again even when only one changes; the component is added if
    /// missing or swapped if present.
    /// </summary>
    public void ReplaceOpeningChest(Guid newId, ChestType newType, int newSlotIdx, string newIdGiver) {
        var index = MetaComponentsLookup.OpeningChest;
                var component = (OpeningChestComponent) CreateComponent(index, typeof(OpeningChestComponent));
        component.id = newId;
        component.type = newType;
        component.slotIdx = newSlotIdx;
        component.idGiver = newIdGiver;
        ReplaceComponent(index, component);
    }

    public void RemoveOpeningChest() {
        RemoveComponent(MetaComponentsLookup.OpeningChest);
    }
}
