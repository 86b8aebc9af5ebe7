public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when absent, so use hasCardDestroyedListener first.
    /// </summary>
    public CardDestroyedListenerComponent cardDestroyedListener { get { return (CardDestroyedListenerComponent)GetComponent(CardComponentsLookup.CardDestroyedListener); } }
    public bool hasCardDestroyedListener { get { return HasComponent(CardComponentsLookup.CardDestroyedListener); } }

    /// <summary>
    /// Keeps the list reference, not a copy, and Entitas throws on a second add at this index.
    /// </summary>
    public void AddCardDestroyedListener(System.Collections.Generic.List<ICardDestroyedListener> newValue) {
        var index = CardComponentsLookup.CardDestroyedListener;
        var component = (CardDestroyedListenerComponent)CreateComponent(index, typeof(CardDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCardDestroyedListener(System.Collections.Generic.List<ICardDestroyedListener> newValue) {
        var index = CardComponentsLookup.CardDestroyedListener;
        var component = (CardDestroyedListenerComponent)CreateComponent(index, typeof(CardDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardDestroyedListener() {
        RemoveComponent(CardComponentsLookup.CardDestroyedListener);
    }

    /// <summary>
    /// Duplicates are allowed: adding the same listener twice leaves two entries, and each removal
    /// call takes out one.
    /// </summary>
    public void AddCardDestroyedListener(ICardDestroyedListener value) {
        var listeners = hasCardDestroyedListener
            ? cardDestroyedListener.value
            : new System.Collections.Generic.List<ICardDestroyedListener>();
        listeners.Add(value);
        ReplaceCardDestroyedListener(listeners);
    }

    /// <summary>
    /// Throws at the getter if the component is missing; only the first equal entry is removed.
    /// </summary>
    public void RemoveCardDestroyedListener(ICardDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardDestroyedListener.value;
        listeners.Remove(value);
        // Dropping the last listener removes the component unless false is passed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardDestroyedListener();
        } else {
            ReplaceCardDestroyedListener(listeners);
        }
    }
}
