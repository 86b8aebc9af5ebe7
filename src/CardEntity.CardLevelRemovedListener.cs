public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when absent; check hasCardLevelRemovedListener first.
    /// </summary>
    public CardLevelRemovedListenerComponent cardLevelRemovedListener { get { return (CardLevelRemovedListenerComponent)GetComponent(CardComponentsLookup.CardLevelRemovedListener); } }
    public bool hasCardLevelRemovedListener { get { return HasComponent(CardComponentsLookup.CardLevelRemovedListener); } }

    /// <summary>
    /// Stores the list by reference, so later single-listener calls edit the caller's list. Adding
    /// again throws.
    /// </summary>
    public void AddCardLevelRemovedListener(System.Collections.Generic.List<ICardLevelRemovedListener> newValue) {
        var index = CardComponentsLookup.CardLevelRemovedListener;
        var component = (CardLevelRemovedListenerComponent)CreateComponent(index, typeof(CardLevelRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when missing, otherwise replaces and recycles the previous component instance into the
    /// pool.
    /// </summary>
    public void ReplaceCardLevelRemovedListener(System.Collections.Generic.List<ICardLevelRemovedListener> newValue) {
        var index = CardComponentsLookup.CardLevelRemovedListener;
        var component = (CardLevelRemovedListenerComponent)CreateComponent(index, typeof(CardLevelRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardLevelRemovedListener() {
        RemoveComponent(CardComponentsLookup.CardLevelRemovedListener);
    }

    /// <summary>
    /// The list is mutated before the replace, so old and new components share the same list
    /// object.
    /// </summary>
    public void AddCardLevelRemovedListener(ICardLevelRemovedListener value) {
        var listeners = hasCardLevelRemovedListener
            ? cardLevelRemovedListener.value
            : new System.Collections.Generic.List<ICardLevelRemovedListener>();
        listeners.Add(value);
        ReplaceCardLevelRemovedListener(listeners);
    }

    /// <summary>
    /// Throws at the getter without the component. A listener that is not present leaves the count
    /// unchanged.
    /// </summary>
    public void RemoveCardLevelRemovedListener(ICardLevelRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardLevelRemovedListener.value;
        listeners.Remove(value);
        // Example: 1 entry minus 1 is 0, so the component is removed by default; with false, it is
        // re-attached empty.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardLevelRemovedListener();
        } else {
            ReplaceCardLevelRemovedListener(listeners);
        }
    }
}
