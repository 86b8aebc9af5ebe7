public partial class CardEntity {
    /// <summary>
    /// Throws when no ChestCardHandler is attached, since it reads through GetComponent.
    /// </summary>
    public ChestCardHandlerComponent chestCardHandler { get { return (ChestCardHandlerComponent)GetComponent(CardComponentsLookup.ChestCardHandler); } }
    public bool hasChestCardHandler { get { return HasComponent(CardComponentsLookup.ChestCardHandler); } }

    /// <summary>
    /// Stores a reference to another CardEntity. A pooled instance may hold an older handler, which
    /// is why the field is written before AddComponent.
    /// </summary>
    public void AddChestCardHandler(CardEntity newHandler) {
        var index = CardComponentsLookup.ChestCardHandler;
        var component = (ChestCardHandlerComponent)CreateComponent(index, typeof(ChestCardHandlerComponent));
        component.handler = newHandler;
        AddComponent(index, component);
    }

    /// <summary>
    /// Points the component at a different handler entity; if none was attached, the call behaves
    /// like AddChestCardHandler.
    /// </summary>
    public void ReplaceChestCardHandler(CardEntity newHandler) {
        var index = CardComponentsLookup.ChestCardHandler;
        var component = (ChestCardHandlerComponent)CreateComponent(index, typeof(ChestCardHandlerComponent));
        component.handler = newHandler;
        ReplaceComponent(index, component);
    }

    public void RemoveChestCardHandler() {
        RemoveComponent(CardComponentsLookup.ChestCardHandler);
    }
}
