public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when no UiHandler is attached; check hasUiHandler first.
    /// </summary>
    public UiHandlerComponent uiHandler { get { return (UiHandlerComponent)GetComponent(CardComponentsLookup.UiHandler); } }
    public bool hasUiHandler { get { return HasComponent(CardComponentsLookup.UiHandler); } }

    /// <summary>
    /// Stores the UiEntity reference; Entitas throws if the component already exists.
    /// </summary>
    public void AddUiHandler(UiEntity newHandler) {
        var index = CardComponentsLookup.UiHandler;
        var component = (UiHandlerComponent)CreateComponent(index, typeof(UiHandlerComponent));
        component.handler = newHandler;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent, otherwise swaps in the new handler and pools the old component.
    /// </summary>
    public void ReplaceUiHandler(UiEntity newHandler) {
        var index = CardComponentsLookup.UiHandler;
        var component = (UiHandlerComponent)CreateComponent(index, typeof(UiHandlerComponent));
        component.handler = newHandler;
        ReplaceComponent(index, component);
    }

    public void RemoveUiHandler() {
        RemoveComponent(CardComponentsLookup.UiHandler);
    }
}
