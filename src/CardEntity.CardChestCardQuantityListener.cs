public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when absent; test hasCardChestCardQuantityListener before reading.
    /// </summary>
    public CardChestCardQuantityListenerComponent cardChestCardQuantityListener { get { return (CardChestCardQuantityListenerComponent)GetComponent(CardComponentsLookup.CardChestCardQuantityListener); } }
    public bool hasCardChestCardQuantityListener { get { return HasComponent(CardComponentsLookup.CardChestCardQuantityListener); } }

    /// <summary>
    /// Holds the caller's list, not a copy, so edits made through the single-listener methods
    /// change it. Adding again throws.
    /// </summary>
    public void AddCardChestCardQuantityListener(System.Collections.Generic.List<ICardChestCardQuantityListener> newValue) {
        var index = CardComponentsLookup.CardChestCardQuantityListener;
        var component = (CardChestCardQuantityListenerComponent)CreateComponent(index, typeof(CardChestCardQuantityListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new or pooled component around the list and swaps it in; with no component
    /// attached, this acts as an add.
    /// </summary>
    public void ReplaceCardChestCardQuantityListener(System.Collections.Generic.List<ICardChestCardQuantityListener> newValue) {
        var index = CardComponentsLookup.CardChestCardQuantityListener;
        var component = (CardChestCardQuantityListenerComponent)CreateComponent(index, typeof(CardChestCardQuantityListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardChestCardQuantityListener() {
        RemoveComponent(CardComponentsLookup.CardChestCardQuantityListener);
    }

    /// <summary>
    /// The list is mutated in place before the replace, so old and new components point at the same
    /// list.
    /// </summary>
    public void AddCardChestCardQuantityListener(ICardChestCardQuantityListener value) {
        var listeners = hasCardChestCardQuantityListener
            ? cardChestCardQuantityListener.value
            : new System.Collections.Generic.List<ICardChestCardQuantityListener>();
        listeners.Add(value);
        ReplaceCardChestCardQuantityListener(listeners);
    }

    /// <summary>
    /// The component must exist. A listener that is not in the list changes nothing, but the
    /// replace or removal below still runs.
    /// </summary>
    public void RemoveCardChestCardQuantityListener(ICardChestCardQuantityListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardChestCardQuantityListener.value;
        listeners.Remove(value);
        // Example: one listener removed from a one-item list leaves 0, so the component is removed
        // by default.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardChestCardQuantityListener();
        } else {
            ReplaceCardChestCardQuantityListener(listeners);
        }
    }
}
