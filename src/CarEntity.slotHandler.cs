public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasSlotHandler is false.
    /// </summary>
    public SlotHandlerComponent slotHandler { get { return (SlotHandlerComponent)GetComponent(CarComponentsLookup.SlotHandler); } }
    public bool hasSlotHandler { get { return HasComponent(CarComponentsLookup.SlotHandler); } }

    public void AddSlotHandler(SlotEntity newHandler) {
        var index = CarComponentsLookup.SlotHandler;
        // handler is assigned because a pooled instance may still reference an earlier handler.
        var component = (SlotHandlerComponent)CreateComponent(index, typeof(SlotHandlerComponent));
        component.handler = newHandler;
        // Throws if a handler is already attached; ReplaceSlotHandler adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceSlotHandler(SlotEntity newHandler) {
        var index = CarComponentsLookup.SlotHandler;
        var component = (SlotHandlerComponent)CreateComponent(index, typeof(SlotHandlerComponent));
        component.handler = newHandler;
        // Adds the component when it is absent, otherwise replaces it, pools the old instance and
        // notifies watching groups.
        ReplaceComponent(index, component);
    }

    public void RemoveSlotHandler() {
        RemoveComponent(CarComponentsLookup.SlotHandler);
    }
}
