public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when no ChestCardQuantity is attached.
    /// </summary>
    public ChestCardQuantityComponent chestCardQuantity { get { return (ChestCardQuantityComponent)GetComponent(CardComponentsLookup.ChestCardQuantity); } }
    public bool hasChestCardQuantity { get { return HasComponent(CardComponentsLookup.ChestCardQuantity); } }

    /// <summary>
    /// The int is stored as passed, with no bounds check. A pooled instance is reused, so value is
    /// always written before AddComponent, which throws if the component exists.
    /// </summary>
    public void AddChestCardQuantity(int newValue) {
        var index = CardComponentsLookup.ChestCardQuantity;
        var component = (ChestCardQuantityComponent)CreateComponent(index, typeof(ChestCardQuantityComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent, otherwise replaces and recycles the old component into the pool.
    /// </summary>
    public void ReplaceChestCardQuantity(int newValue) {
        var index = CardComponentsLookup.ChestCardQuantity;
        var component = (ChestCardQuantityComponent)CreateComponent(index, typeof(ChestCardQuantityComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChestCardQuantity() {
        RemoveComponent(CardComponentsLookup.ChestCardQuantity);
    }
}
