public partial class CardEntity {
    /// <summary>
    /// Throws through GetComponent when absent; use hasChestCardName to test.
    /// </summary>
    public ChestCardNameComponent chestCardName { get { return (ChestCardNameComponent)GetComponent(CardComponentsLookup.ChestCardName); } }
    public bool hasChestCardName { get { return HasComponent(CardComponentsLookup.ChestCardName); } }

    /// <summary>
    /// Strings are immutable, so keeping the reference fixes the text; null is stored as null.
    /// Entitas throws on a second add.
    /// </summary>
    public void AddChestCardName(string newValue) {
        var index = CardComponentsLookup.ChestCardName;
        var component = (ChestCardNameComponent)CreateComponent(index, typeof(ChestCardNameComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when missing, otherwise swaps in the new component and pools the previous one.
    /// </summary>
    public void ReplaceChestCardName(string newValue) {
        var index = CardComponentsLookup.ChestCardName;
        var component = (ChestCardNameComponent)CreateComponent(index, typeof(ChestCardNameComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChestCardName() {
        RemoveComponent(CardComponentsLookup.ChestCardName);
    }
}
