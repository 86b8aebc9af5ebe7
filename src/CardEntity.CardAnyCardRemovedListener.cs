public partial class CardEntity {
    /// <summary>
    /// GetComponent throws for a missing component; read this only when
    /// hasCardAnyCardRemovedListener is true.
    /// </summary>
    public CardAnyCardRemovedListenerComponent cardAnyCardRemovedListener { get { return (CardAnyCardRemovedListenerComponent)GetComponent(CardComponentsLookup.CardAnyCardRemovedListener); } }
    public bool hasCardAnyCardRemovedListener { get { return HasComponent(CardComponentsLookup.CardAnyCardRemovedListener); } }

    /// <summary>
    /// The component holds the exact list passed in, and Entitas throws if one is already attached.
    /// </summary>
    public void AddCardAnyCardRemovedListener(System.Collections.Generic.List<ICardAnyCardRemovedListener> newValue) {
        var index = CardComponentsLookup.CardAnyCardRemovedListener;
        var component = (CardAnyCardRemovedListenerComponent)CreateComponent(index, typeof(CardAnyCardRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Creates a new or pooled component for the list and swaps it in, adding it if absent.
    /// </summary>
    public void ReplaceCardAnyCardRemovedListener(System.Collections.Generic.List<ICardAnyCardRemovedListener> newValue) {
        var index = CardComponentsLookup.CardAnyCardRemovedListener;
        var component = (CardAnyCardRemovedListenerComponent)CreateComponent(index, typeof(CardAnyCardRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardAnyCardRemovedListener() {
        RemoveComponent(CardComponentsLookup.CardAnyCardRemovedListener);
    }

    /// <summary>
    /// The list is changed before the replace, so old and new components share it and both contain
    /// the added listener.
    /// </summary>
    public void AddCardAnyCardRemovedListener(ICardAnyCardRemovedListener value) {
        var listeners = hasCardAnyCardRemovedListener
            ? cardAnyCardRemovedListener.value
            : new System.Collections.Generic.List<ICardAnyCardRemovedListener>();
        listeners.Add(value);
        ReplaceCardAnyCardRemovedListener(listeners);
    }

    /// <summary>
    /// Needs the component present. List.Remove takes out only the first match, so a duplicate
    /// entry stays after one call.
    /// </summary>
    public void RemoveCardAnyCardRemovedListener(ICardAnyCardRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardAnyCardRemovedListener.value;
        listeners.Remove(value);
        // The flag is checked before the count; false always keeps the component, even at 0
        // entries.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardAnyCardRemovedListener();
        } else {
            ReplaceCardAnyCardRemovedListener(listeners);
        }
    }
}
