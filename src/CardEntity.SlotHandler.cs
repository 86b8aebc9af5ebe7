public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when no SlotHandler is attached.
    /// </summary>
    public SlotHandlerComponent slotHandler { get { return (SlotHandlerComponent)GetComponent(CardComponentsLookup.SlotHandler); } }
    public bool hasSlotHandler { get { return HasComponent(CardComponentsLookup.SlotHandler); } }

    /// <summary>
    /// Keeps a reference to the SlotEntity. A pooled component's old handler is replaced before
    /// AddComponent, which throws if SlotHandler exists.
    /// </summary>
    public void AddSlotHandler(SlotEntity newHandler) {
        var index = CardComponentsLookup.SlotHandler;
        var component = (SlotHandlerComponent)CreateComponent(index, typeof(SlotHandlerComponent));
        component.handler = newHandler;
        AddComponent(index, component);
    }

    /// <summary>
    /// Switches to another SlotEntity, or adds the component when missing.
    /// </summary>
    public void ReplaceSlotHandler(SlotEntity newHandler) {
        var index = CardComponentsLookup.SlotHandler;
        var component = (SlotHandlerComponent)CreateComponent(index, typeof(SlotHandlerComponent));
        component.handler = newHandler;
        ReplaceComponent(index, component);
    }

    public void RemoveSlotHandler() {
        RemoveComponent(CardComponentsLookup.SlotHandler);
    }
}
