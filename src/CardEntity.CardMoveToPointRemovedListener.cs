public partial class CardEntity {
    /// <summary>
    /// Throws through GetComponent when absent; hasCardMoveToPointRemovedListener is the safe
    /// check.
    /// </summary>
    public CardMoveToPointRemovedListenerComponent cardMoveToPointRemovedListener { get { return (CardMoveToPointRemovedListenerComponent)GetComponent(CardComponentsLookup.CardMoveToPointRemovedListener); } }
    public bool hasCardMoveToPointRemovedListener { get { return HasComponent(CardComponentsLookup.CardMoveToPointRemovedListener); } }

    /// <summary>
    /// Keeps the caller's list instance. Entitas throws if this component already exists on the
    /// entity.
    /// </summary>
    public void AddCardMoveToPointRemovedListener(System.Collections.Generic.List<ICardMoveToPointRemovedListener> newValue) {
        var index = CardComponentsLookup.CardMoveToPointRemovedListener;
        var component = (CardMoveToPointRemovedListenerComponent)CreateComponent(index, typeof(CardMoveToPointRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCardMoveToPointRemovedListener(System.Collections.Generic.List<ICardMoveToPointRemovedListener> newValue) {
        var index = CardComponentsLookup.CardMoveToPointRemovedListener;
        var component = (CardMoveToPointRemovedListenerComponent)CreateComponent(index, typeof(CardMoveToPointRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the whole component at once; Entitas throws if it is not attached.
    /// </summary>
    public void RemoveCardMoveToPointRemovedListener() {
        RemoveComponent(CardComponentsLookup.CardMoveToPointRemovedListener);
    }

    /// <summary>
    /// The list grows in place and the replace still runs, so both the previous and the new
    /// component reference the updated list.
    /// </summary>
    public void AddCardMoveToPointRemovedListener(ICardMoveToPointRemovedListener value) {
        var listeners = hasCardMoveToPointRemovedListener
            ? cardMoveToPointRemovedListener.value
            : new System.Collections.Generic.List<ICardMoveToPointRemovedListener>();
        listeners.Add(value);
        ReplaceCardMoveToPointRemovedListener(listeners);
    }

    /// <summary>
    /// Requires the component present. A listener that is not in the list changes nothing before
    /// the replace or removal.
    /// </summary>
    public void RemoveCardMoveToPointRemovedListener(ICardMoveToPointRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardMoveToPointRemovedListener.value;
        listeners.Remove(value);
        // Example: 2 entries minus 1 is 1, so the else branch replaces; removal happens only at 0
        // with the default flag.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardMoveToPointRemovedListener();
        } else {
            ReplaceCardMoveToPointRemovedListener(listeners);
        }
    }
}
