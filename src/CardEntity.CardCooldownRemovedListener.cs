public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when the component is absent; check hasCardCooldownRemovedListener
    /// first.
    /// </summary>
    public CardCooldownRemovedListenerComponent cardCooldownRemovedListener { get { return (CardCooldownRemovedListenerComponent)GetComponent(CardComponentsLookup.CardCooldownRemovedListener); } }
    public bool hasCardCooldownRemovedListener { get { return HasComponent(CardComponentsLookup.CardCooldownRemovedListener); } }

    /// <summary>
    /// Stores the caller's list itself. Entitas throws if the component is already attached.
    /// </summary>
    public void AddCardCooldownRemovedListener(System.Collections.Generic.List<ICardCooldownRemovedListener> newValue) {
        var index = CardComponentsLookup.CardCooldownRemovedListener;
        var component = (CardCooldownRemovedListenerComponent)CreateComponent(index, typeof(CardCooldownRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// With no component this behaves as an add; otherwise the previous instance is pushed back to
    /// the pool.
    /// </summary>
    public void ReplaceCardCooldownRemovedListener(System.Collections.Generic.List<ICardCooldownRemovedListener> newValue) {
        var index = CardComponentsLookup.CardCooldownRemovedListener;
        var component = (CardCooldownRemovedListenerComponent)CreateComponent(index, typeof(CardCooldownRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardCooldownRemovedListener() {
        RemoveComponent(CardComponentsLookup.CardCooldownRemovedListener);
    }

    /// <summary>
    /// The list is changed in place before the replace, so both the outgoing and incoming
    /// components see the new listener.
    /// </summary>
    public void AddCardCooldownRemovedListener(ICardCooldownRemovedListener value) {
        var listeners = hasCardCooldownRemovedListener
            ? cardCooldownRemovedListener.value
            : new System.Collections.Generic.List<ICardCooldownRemovedListener>();
        listeners.Add(value);
        ReplaceCardCooldownRemovedListener(listeners);
    }

    /// <summary>
    /// Needs the component. Removing a listener that was never added leaves the list as it was.
    /// </summary>
    public void RemoveCardCooldownRemovedListener(ICardCooldownRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardCooldownRemovedListener.value;
        listeners.Remove(value);
        // Example: two listeners, remove one, count 1, so the component is replaced; at 0 with the
        // default flag it is removed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardCooldownRemovedListener();
        } else {
            ReplaceCardCooldownRemovedListener(listeners);
        }
    }
}
