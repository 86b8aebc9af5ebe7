public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasUiHandler is false.
    /// </summary>
    public UiHandlerComponent uiHandler { get { return (UiHandlerComponent)GetComponent(CarComponentsLookup.UiHandler); } }
    public bool hasUiHandler { get { return HasComponent(CarComponentsLookup.UiHandler); } }

    public void AddUiHandler(UiEntity newHandler) {
        var index = CarComponentsLookup.UiHandler;
        // handler is assigned because a pooled instance may still hold an earlier reference.
        var component = (UiHandlerComponent)CreateComponent(index, typeof(UiHandlerComponent));
        component.handler = newHandler;
        // Throws if a handler is already attached; ReplaceUiHandler adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceUiHandler(UiEntity newHandler) {
        var index = CarComponentsLookup.UiHandler;
        var component = (UiHandlerComponent)CreateComponent(index, typeof(UiHandlerComponent));
        component.handler = newHandler;
        // Adds the component when it is missing, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveUiHandler() {
        RemoveComponent(CarComponentsLookup.UiHandler);
    }
}
