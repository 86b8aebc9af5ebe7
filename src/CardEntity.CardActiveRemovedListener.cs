public partial class CardEntity {
    /// <summary>
    /// GetComponent throws if the component is missing; hasCardActiveRemovedListener is the safe
    /// test.
    /// </summary>
    public CardActiveRemovedListenerComponent cardActiveRemovedListener { get { return (CardActiveRemovedListenerComponent)GetComponent(CardComponentsLookup.CardActiveRemovedListener); } }
    public bool hasCardActiveRemovedListener { get { return HasComponent(CardComponentsLookup.CardActiveRemovedListener); } }

    /// <summary>
    /// Attaches the caller's list by reference; a pooled component's older list is overwritten by
    /// this assignment.
    /// </summary>
    public void AddCardActiveRemovedListener(System.Collections.Generic.List<ICardActiveRemovedListener> newValue) {
        var index = CardComponentsLookup.CardActiveRemovedListener;
        var component = (CardActiveRemovedListenerComponent)CreateComponent(index, typeof(CardActiveRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component exists. The old instance returns to the pool when one was
    /// attached.
    /// </summary>
    public void ReplaceCardActiveRemovedListener(System.Collections.Generic.List<ICardActiveRemovedListener> newValue) {
        var index = CardComponentsLookup.CardActiveRemovedListener;
        var component = (CardActiveRemovedListenerComponent)CreateComponent(index, typeof(CardActiveRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardActiveRemovedListener() {
        RemoveComponent(CardComponentsLookup.CardActiveRemovedListener);
    }

    /// <summary>
    /// No duplicate check: adding the same listener again stores a second entry.
    /// </summary>
    public void AddCardActiveRemovedListener(ICardActiveRemovedListener value) {
        var listeners = hasCardActiveRemovedListener
            ? cardActiveRemovedListener.value
            : new System.Collections.Generic.List<ICardActiveRemovedListener>();
        listeners.Add(value);
        ReplaceCardActiveRemovedListener(listeners);
    }

    public void RemoveCardActiveRemovedListener(ICardActiveRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardActiveRemovedListener.value;
        listeners.Remove(value);
        // Removing the only listener leaves 0, so the component goes away unless false is passed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardActiveRemovedListener();
        } else {
            ReplaceCardActiveRemovedListener(listeners);
        }
    }
}
