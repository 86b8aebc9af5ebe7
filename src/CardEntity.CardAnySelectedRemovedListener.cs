public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when this component is missing; use hasCardAnySelectedRemovedListener to
    /// test first.
    /// </summary>
    public CardAnySelectedRemovedListenerComponent cardAnySelectedRemovedListener { get { return (CardAnySelectedRemovedListenerComponent)GetComponent(CardComponentsLookup.CardAnySelectedRemovedListener); } }
    public bool hasCardAnySelectedRemovedListener { get { return HasComponent(CardComponentsLookup.CardAnySelectedRemovedListener); } }

    /// <summary>
    /// The caller's list is shared with the component. A second add at this index throws in
    /// Entitas.
    /// </summary>
    public void AddCardAnySelectedRemovedListener(System.Collections.Generic.List<ICardAnySelectedRemovedListener> newValue) {
        var index = CardComponentsLookup.CardAnySelectedRemovedListener;
        var component = (CardAnySelectedRemovedListenerComponent)CreateComponent(index, typeof(CardAnySelectedRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent; otherwise the previous instance is replaced and pushed back to the pool
    /// for reuse.
    /// </summary>
    public void ReplaceCardAnySelectedRemovedListener(System.Collections.Generic.List<ICardAnySelectedRemovedListener> newValue) {
        var index = CardComponentsLookup.CardAnySelectedRemovedListener;
        var component = (CardAnySelectedRemovedListenerComponent)CreateComponent(index, typeof(CardAnySelectedRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardAnySelectedRemovedListener() {
        RemoveComponent(CardComponentsLookup.CardAnySelectedRemovedListener);
    }

    /// <summary>
    /// Duplicates are not filtered, so the same listener can sit in the list several times.
    /// </summary>
    public void AddCardAnySelectedRemovedListener(ICardAnySelectedRemovedListener value) {
        var listeners = hasCardAnySelectedRemovedListener
            ? cardAnySelectedRemovedListener.value
            : new System.Collections.Generic.List<ICardAnySelectedRemovedListener>();
        listeners.Add(value);
        ReplaceCardAnySelectedRemovedListener(listeners);
    }

    /// <summary>
    /// Requires the component; removing a listener that is not present leaves the list and count
    /// unchanged.
    /// </summary>
    public void RemoveCardAnySelectedRemovedListener(ICardAnySelectedRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardAnySelectedRemovedListener.value;
        listeners.Remove(value);
        // Example: two entries, remove one, count 1, so the component is replaced and stays
        // attached.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardAnySelectedRemovedListener();
        } else {
            ReplaceCardAnySelectedRemovedListener(listeners);
        }
    }
}
