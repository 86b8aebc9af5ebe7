public partial class CardEntity {
    /// <summary>
    /// Throws through GetComponent when absent; test hasCardShowFastListener first.
    /// </summary>
    public CardShowFastListenerComponent cardShowFastListener { get { return (CardShowFastListenerComponent)GetComponent(CardComponentsLookup.CardShowFastListener); } }
    public bool hasCardShowFastListener { get { return HasComponent(CardComponentsLookup.CardShowFastListener); } }

    /// <summary>
    /// The list is shared with the caller rather than copied, and a second add throws in Entitas.
    /// </summary>
    public void AddCardShowFastListener(System.Collections.Generic.List<ICardShowFastListener> newValue) {
        var index = CardComponentsLookup.CardShowFastListener;
        var component = (CardShowFastListenerComponent)CreateComponent(index, typeof(CardShowFastListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCardShowFastListener(System.Collections.Generic.List<ICardShowFastListener> newValue) {
        var index = CardComponentsLookup.CardShowFastListener;
        var component = (CardShowFastListenerComponent)CreateComponent(index, typeof(CardShowFastListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardShowFastListener() {
        RemoveComponent(CardComponentsLookup.CardShowFastListener);
    }

    /// <summary>
    /// Appends to the attached list or a new one, then replaces; duplicates are not filtered.
    /// </summary>
    public void AddCardShowFastListener(ICardShowFastListener value) {
        var listeners = hasCardShowFastListener
            ? cardShowFastListener.value
            : new System.Collections.Generic.List<ICardShowFastListener>();
        listeners.Add(value);
        ReplaceCardShowFastListener(listeners);
    }

    /// <summary>
    /// Requires the component; a listener that is not present leaves the list unchanged.
    /// </summary>
    public void RemoveCardShowFastListener(ICardShowFastListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardShowFastListener.value;
        listeners.Remove(value);
        // The last removal drops the component by default; with false, it stays attached and
        // empty.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardShowFastListener();
        } else {
            ReplaceCardShowFastListener(listeners);
        }
    }
}
