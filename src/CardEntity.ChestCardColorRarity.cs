public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when the component is missing; check hasChestCardColorRarity first.
    /// </summary>
    public ChestCardColorRarityComponent chestCardColorRarity { get { return (ChestCardColorRarityComponent)GetComponent(CardComponentsLookup.ChestCardColorRarity); } }
    public bool hasChestCardColorRarity { get { return HasComponent(CardComponentsLookup.ChestCardColorRarity); } }

    /// <summary>
    /// Color is a struct, so the component holds its own copy of the channels. Entitas throws if
    /// the entity already has this component.
    /// </summary>
    public void AddChestCardColorRarity(UnityEngine.Color newValue) {
        var index = CardComponentsLookup.ChestCardColorRarity;
        var component = (ChestCardColorRarityComponent)CreateComponent(index, typeof(ChestCardColorRarityComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Goes through a fresh or pooled component and ReplaceComponent, so an entity without the
    /// component simply gains it.
    /// </summary>
    public void ReplaceChestCardColorRarity(UnityEngine.Color newValue) {
        var index = CardComponentsLookup.ChestCardColorRarity;
        var component = (ChestCardColorRarityComponent)CreateComponent(index, typeof(ChestCardColorRarityComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChestCardColorRarity() {
        RemoveComponent(CardComponentsLookup.ChestCardColorRarity);
    }
}
