public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when no Handler is attached.
    /// </summary>
    public HandlerComponent handler { get { return (HandlerComponent)GetComponent(CardComponentsLookup.Handler); } }
    public bool hasHandler { get { return HasComponent(CardComponentsLookup.Handler); } }

    /// <summary>
    /// Stores a reference to the given CarEntity. A pooled instance may hold an older one, so value
    /// is written before AddComponent, which throws if Handler exists.
    /// </summary>
    public void AddHandler(CarEntity newValue) {
        var index = CardComponentsLookup.Handler;
        var component = (HandlerComponent)CreateComponent(index, typeof(HandlerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Points the component at another CarEntity, adding it if absent.
    /// </summary>
    public void ReplaceHandler(CarEntity newValue) {
        var index = CardComponentsLookup.Handler;
        var component = (HandlerComponent)CreateComponent(index, typeof(HandlerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHandler() {
        RemoveComponent(CardComponentsLookup.Handler);
    }
}
