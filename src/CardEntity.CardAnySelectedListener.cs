public partial class CardEntity {
    /// <summary>
    /// Throws if no component is attached, since GetComponent is called directly.
    /// </summary>
    public CardAnySelectedListenerComponent cardAnySelectedListener { get { return (CardAnySelectedListenerComponent)GetComponent(CardComponentsLookup.CardAnySelectedListener); } }
    public bool hasCardAnySelectedListener { get { return HasComponent(CardComponentsLookup.CardAnySelectedListener); } }

    /// <summary>
    /// Stores the list reference, not a copy. Entitas throws if this component already exists.
    /// </summary>
    public void AddCardAnySelectedListener(System.Collections.Generic.List<ICardAnySelectedListener> newValue) {
        var index = CardComponentsLookup.CardAnySelectedListener;
        var component = (CardAnySelectedListenerComponent)CreateComponent(index, typeof(CardAnySelectedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCardAnySelectedListener(System.Collections.Generic.List<ICardAnySelectedListener> newValue) {
        var index = CardComponentsLookup.CardAnySelectedListener;
        var component = (CardAnySelectedListenerComponent)CreateComponent(index, typeof(CardAnySelectedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardAnySelectedListener() {
        RemoveComponent(CardComponentsLookup.CardAnySelectedListener);
    }

    /// <summary>
    /// Creates a list on first use; later calls append to the same list, so three adds give three
    /// entries.
    /// </summary>
    public void AddCardAnySelectedListener(ICardAnySelectedListener value) {
        var listeners = hasCardAnySelectedListener
            ? cardAnySelectedListener.value
            : new System.Collections.Generic.List<ICardAnySelectedListener>();
        listeners.Add(value);
        ReplaceCardAnySelectedListener(listeners);
    }

    /// <summary>
    /// Throws at the getter when absent. The listener's first occurrence is removed; a missing one
    /// changes nothing.
    /// </summary>
    public void RemoveCardAnySelectedListener(ICardAnySelectedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardAnySelectedListener.value;
        listeners.Remove(value);
        // Default behaviour drops the component when the list empties; false keeps it with no
        // entries.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardAnySelectedListener();
        } else {
            ReplaceCardAnySelectedListener(listeners);
        }
    }
}
