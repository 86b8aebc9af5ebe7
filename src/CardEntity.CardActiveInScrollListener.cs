public partial class CardEntity {
    /// <summary>
    /// Throws through GetComponent when absent; check hasCardActiveInScrollListener first.
    /// </summary>
    public CardActiveInScrollListenerComponent cardActiveInScrollListener { get { return (CardActiveInScrollListenerComponent)GetComponent(CardComponentsLookup.CardActiveInScrollListener); } }
    public bool hasCardActiveInScrollListener { get { return HasComponent(CardComponentsLookup.CardActiveInScrollListener); } }

    /// <summary>
    /// Stores the list reference itself. Entitas throws when this component is already attached, so
    /// use the Replace method for later changes.
    /// </summary>
    public void AddCardActiveInScrollListener(System.Collections.Generic.List<ICardActiveInScrollListener> newValue) {
        var index = CardComponentsLookup.CardActiveInScrollListener;
        var component = (CardActiveInScrollListenerComponent)CreateComponent(index, typeof(CardActiveInScrollListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new or pooled component is created for every call. If none is attached, ReplaceComponent
    /// behaves as an add.
    /// </summary>
    public void ReplaceCardActiveInScrollListener(System.Collections.Generic.List<ICardActiveInScrollListener> newValue) {
        var index = CardComponentsLookup.CardActiveInScrollListener;
        var component = (CardActiveInScrollListenerComponent)CreateComponent(index, typeof(CardActiveInScrollListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardActiveInScrollListener() {
        RemoveComponent(CardComponentsLookup.CardActiveInScrollListener);
    }

    /// <summary>
    /// Missing component means a fresh empty list; duplicates are not filtered, so a listener added
    /// twice is held twice.
    /// </summary>
    public void AddCardActiveInScrollListener(ICardActiveInScrollListener value) {
        var listeners = hasCardActiveInScrollListener
            ? cardActiveInScrollListener.value
            : new System.Collections.Generic.List<ICardActiveInScrollListener>();
        listeners.Add(value);
        ReplaceCardActiveInScrollListener(listeners);
    }

    public void RemoveCardActiveInScrollListener(ICardActiveInScrollListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardActiveInScrollListener.value;
        listeners.Remove(value);
        // Removing the last entry drops the component by default. Passing false keeps it with a
        // count of 0.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardActiveInScrollListener();
        } else {
            ReplaceCardActiveInScrollListener(listeners);
        }
    }
}
