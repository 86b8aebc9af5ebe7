/*
 * Holds one int under the ChestCardQuantity index, with read, presence check, add, replace and
 * remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Reading this without the component makes Entitas throw; check hasChestCardQuantity first.
    /// </summary>
    public ChestCardQuantityComponent chestCardQuantity => (ChestCardQuantityComponent) GetComponent(MetaComponentsLookup.ChestCardQuantity);
    public bool hasChestCardQuantity => HasComponent(MetaComponentsLookup.ChestCardQuantity);

    /// <summary>
    /// Throws if a quantity is already attached.
    /// </summary>
    public void AddChestCardQuantity(int newValue) {
        var index = MetaComponentsLookup.ChestCardQuantity;
        var component = (ChestCardQuantityComponent)CreateComponent(index, typeof(ChestCardQuantityComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component when missing or swaps it when present, pooling the previous instance and
    /// raising Entitas's replaced event.
    /// </summary>
    public void ReplaceChestCardQuantity(int newValue) {
        var index = MetaComponentsLookup.ChestCardQuantity;
                var component = (ChestCardQuantityComponent) CreateComponent(index, typeof(ChestCardQuantityComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChestCardQuantity() {
        RemoveComponent(MetaComponentsLookup.ChestCardQuantity);
    }
}
