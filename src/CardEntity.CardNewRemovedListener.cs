public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when missing; check hasCardNewRemovedListener first.
    /// </summary>
    public CardNewRemovedListenerComponent cardNewRemovedListener { get { return (CardNewRemovedListenerComponent)GetComponent(CardComponentsLookup.CardNewRemovedListener); } }
    public bool hasCardNewRemovedListener { get { return HasComponent(CardComponentsLookup.CardNewRemovedListener); } }

    /// <summary>
    /// Shares the caller's list with the component instead of copying it. Entitas throws on a
    /// second add.
    /// </summary>
    public void AddCardNewRemovedListener(System.Collections.Generic.List<ICardNewRemovedListener> newValue) {
        var index = CardComponentsLookup.CardNewRemovedListener;
        var component = (CardNewRemovedListenerComponent)CreateComponent(index, typeof(CardNewRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent, otherwise swaps the component and pools the previous instance.
    /// </summary>
    public void ReplaceCardNewRemovedListener(System.Collections.Generic.List<ICardNewRemovedListener> newValue) {
        var index = CardComponentsLookup.CardNewRemovedListener;
        var component = (CardNewRemovedListenerComponent)CreateComponent(index, typeof(CardNewRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardNewRemovedListener() {
        RemoveComponent(CardComponentsLookup.CardNewRemovedListener);
    }

    /// <summary>
    /// Appends without filtering duplicates, so the same listener may be stored twice.
    /// </summary>
    public void AddCardNewRemovedListener(ICardNewRemovedListener value) {
        var listeners = hasCardNewRemovedListener
            ? cardNewRemovedListener.value
            : new System.Collections.Generic.List<ICardNewRemovedListener>();
        listeners.Add(value);
        ReplaceCardNewRemovedListener(listeners);
    }

    /// <summary>
    /// Throws at the getter without the component; an unknown listener leaves the list unchanged.
    /// </summary>
    public void RemoveCardNewRemovedListener(ICardNewRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardNewRemovedListener.value;
        listeners.Remove(value);
        // Removing the only listener leaves 0 entries, so the component goes unless false is
        // passed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardNewRemovedListener();
        } else {
            ReplaceCardNewRemovedListener(listeners);
        }
    }
}
