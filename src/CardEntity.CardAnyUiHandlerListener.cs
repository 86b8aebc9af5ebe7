public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when the component is missing, so read only after
    /// hasCardAnyUiHandlerListener.
    /// </summary>
    public CardAnyUiHandlerListenerComponent cardAnyUiHandlerListener { get { return (CardAnyUiHandlerListenerComponent)GetComponent(CardComponentsLookup.CardAnyUiHandlerListener); } }
    public bool hasCardAnyUiHandlerListener { get { return HasComponent(CardComponentsLookup.CardAnyUiHandlerListener); } }

    /// <summary>
    /// The list is attached by reference. Entitas throws on a second add at this index.
    /// </summary>
    public void AddCardAnyUiHandlerListener(System.Collections.Generic.List<ICardAnyUiHandlerListener> newValue) {
        var index = CardComponentsLookup.CardAnyUiHandlerListener;
        var component = (CardAnyUiHandlerListenerComponent)CreateComponent(index, typeof(CardAnyUiHandlerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCardAnyUiHandlerListener(System.Collections.Generic.List<ICardAnyUiHandlerListener> newValue) {
        var index = CardComponentsLookup.CardAnyUiHandlerListener;
        var component = (CardAnyUiHandlerListenerComponent)CreateComponent(index, typeof(CardAnyUiHandlerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardAnyUiHandlerListener() {
        RemoveComponent(CardComponentsLookup.CardAnyUiHandlerListener);
    }

    /// <summary>
    /// Creates the list on first use, and each call appends one entry, duplicates included.
    /// </summary>
    public void AddCardAnyUiHandlerListener(ICardAnyUiHandlerListener value) {
        var listeners = hasCardAnyUiHandlerListener
            ? cardAnyUiHandlerListener.value
            : new System.Collections.Generic.List<ICardAnyUiHandlerListener>();
        listeners.Add(value);
        ReplaceCardAnyUiHandlerListener(listeners);
    }

    /// <summary>
    /// Throws at the getter without the component; only the first equal entry is removed.
    /// </summary>
    public void RemoveCardAnyUiHandlerListener(ICardAnyUiHandlerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardAnyUiHandlerListener.value;
        listeners.Remove(value);
        // Emptying the list removes the component unless false is passed, in which case the empty
        // list is re-attached.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardAnyUiHandlerListener();
        } else {
            ReplaceCardAnyUiHandlerListener(listeners);
        }
    }
}
