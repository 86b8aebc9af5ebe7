public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when the component is missing; check hasChestCardSize first.
    /// </summary>
    public ChestCardSizeComponent chestCardSize { get { return (ChestCardSizeComponent)GetComponent(CardComponentsLookup.ChestCardSize); } }
    public bool hasChestCardSize { get { return HasComponent(CardComponentsLookup.ChestCardSize); } }

    /// <summary>
    /// Entitas throws if ChestCardSize is already attached; use ReplaceChestCardSize for later
    /// changes.
    /// </summary>
    public void AddChestCardSize(ChestCardSizeType newValue) {
        var index = CardComponentsLookup.ChestCardSize;
        var component = (ChestCardSizeComponent)CreateComponent(index, typeof(ChestCardSizeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Writes the value into a new or pooled component and swaps it in, adding it when none exists.
    /// </summary>
    public void ReplaceChestCardSize(ChestCardSizeType newValue) {
        var index = CardComponentsLookup.ChestCardSize;
        var component = (ChestCardSizeComponent)CreateComponent(index, typeof(ChestCardSizeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChestCardSize() {
        RemoveComponent(CardComponentsLookup.ChestCardSize);
    }
}
