public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when absent; hasCardAnySlotHandlerRemovedListener is the
    /// non-throwing check.
    /// </summary>
    public CardAnySlotHandlerRemovedListenerComponent cardAnySlotHandlerRemovedListener { get { return (CardAnySlotHandlerRemovedListenerComponent)GetComponent(CardComponentsLookup.CardAnySlotHandlerRemovedListener); } }
    public bool hasCardAnySlotHandlerRemovedListener { get { return HasComponent(CardComponentsLookup.CardAnySlotHandlerRemovedListener); } }

    /// <summary>
    /// Stores the caller's list itself, so later single-listener calls edit it. A second add
    /// throws.
    /// </summary>
    public void AddCardAnySlotHandlerRemovedListener(System.Collections.Generic.List<ICardAnySlotHandlerRemovedListener> newValue) {
        var index = CardComponentsLookup.CardAnySlotHandlerRemovedListener;
        var component = (CardAnySlotHandlerRemovedListenerComponent)CreateComponent(index, typeof(CardAnySlotHandlerRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or replaces; when replacing, the previous component instance returns to this index's
    /// pool.
    /// </summary>
    public void ReplaceCardAnySlotHandlerRemovedListener(System.Collections.Generic.List<ICardAnySlotHandlerRemovedListener> newValue) {
        var index = CardComponentsLookup.CardAnySlotHandlerRemovedListener;
        var component = (CardAnySlotHandlerRemovedListenerComponent)CreateComponent(index, typeof(CardAnySlotHandlerRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardAnySlotHandlerRemovedListener() {
        RemoveComponent(CardComponentsLookup.CardAnySlotHandlerRemovedListener);
    }

    /// <summary>
    /// The list is changed before the replace, so the outgoing component already shows the new
    /// listener; both components share one list.
    /// </summary>
    public void AddCardAnySlotHandlerRemovedListener(ICardAnySlotHandlerRemovedListener value) {
        var listeners = hasCardAnySlotHandlerRemovedListener
            ? cardAnySlotHandlerRemovedListener.value
            : new System.Collections.Generic.List<ICardAnySlotHandlerRemovedListener>();
        listeners.Add(value);
        ReplaceCardAnySlotHandlerRemovedListener(listeners);
    }

    /// <summary>
    /// Requires the component present. Removing a listener twice in a row removes two entries only
    /// if it had been added twice.
    /// </summary>
    public void RemoveCardAnySlotHandlerRemovedListener(ICardAnySlotHandlerRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardAnySlotHandlerRemovedListener.value;
        listeners.Remove(value);
        // Example: 3 entries minus 1 is 2, so the else branch replaces; the component is removed
        // only at 0 with the default flag.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardAnySlotHandlerRemovedListener();
        } else {
            ReplaceCardAnySlotHandlerRemovedListener(listeners);
        }
    }
}
