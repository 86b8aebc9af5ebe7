public partial class CardEntity {
    /// <summary>
    /// Throws when no component is attached, because it reads via GetComponent.
    /// </summary>
    public CardPositionListenerComponent cardPositionListener { get { return (CardPositionListenerComponent)GetComponent(CardComponentsLookup.CardPositionListener); } }
    public bool hasCardPositionListener { get { return HasComponent(CardComponentsLookup.CardPositionListener); } }

    /// <summary>
    /// The caller's list becomes the component's value without a copy. A second add throws.
    /// </summary>
    public void AddCardPositionListener(System.Collections.Generic.List<ICardPositionListener> newValue) {
        var index = CardComponentsLookup.CardPositionListener;
        var component = (CardPositionListenerComponent)CreateComponent(index, typeof(CardPositionListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or replaces; when replacing, the old instance goes back to this index's pool.
    /// </summary>
    public void ReplaceCardPositionListener(System.Collections.Generic.List<ICardPositionListener> newValue) {
        var index = CardComponentsLookup.CardPositionListener;
        var component = (CardPositionListenerComponent)CreateComponent(index, typeof(CardPositionListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardPositionListener() {
        RemoveComponent(CardComponentsLookup.CardPositionListener);
    }

    /// <summary>
    /// The listener is appended even if already present, leaving a duplicate entry.
    /// </summary>
    public void AddCardPositionListener(ICardPositionListener value) {
        var listeners = hasCardPositionListener
            ? cardPositionListener.value
            : new System.Collections.Generic.List<ICardPositionListener>();
        listeners.Add(value);
        ReplaceCardPositionListener(listeners);
    }

    /// <summary>
    /// Throws at the getter without the component. A listener that is absent leaves the count
    /// unchanged.
    /// </summary>
    public void RemoveCardPositionListener(ICardPositionListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardPositionListener.value;
        listeners.Remove(value);
        // Empty list and default flag remove the component; false keeps it attached with 0
        // entries.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardPositionListener();
        } else {
            ReplaceCardPositionListener(listeners);
        }
    }
}
