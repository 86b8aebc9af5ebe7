public partial class CardEntity {
    /// <summary>
    /// Throws when no component is attached, because it reads through GetComponent.
    /// </summary>
    public CardAnyShellHandlerRemovedListenerComponent cardAnyShellHandlerRemovedListener { get { return (CardAnyShellHandlerRemovedListenerComponent)GetComponent(CardComponentsLookup.CardAnyShellHandlerRemovedListener); } }
    public bool hasCardAnyShellHandlerRemovedListener { get { return HasComponent(CardComponentsLookup.CardAnyShellHandlerRemovedListener); } }

    /// <summary>
    /// The passed list is shared with the component rather than copied. A second add at this index
    /// throws.
    /// </summary>
    public void AddCardAnyShellHandlerRemovedListener(System.Collections.Generic.List<ICardAnyShellHandlerRemovedListener> newValue) {
        var index = CardComponentsLookup.CardAnyShellHandlerRemovedListener;
        var component = (CardAnyShellHandlerRemovedListenerComponent)CreateComponent(index, typeof(CardAnyShellHandlerRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCardAnyShellHandlerRemovedListener(System.Collections.Generic.List<ICardAnyShellHandlerRemovedListener> newValue) {
        var index = CardComponentsLookup.CardAnyShellHandlerRemovedListener;
        var component = (CardAnyShellHandlerRemovedListenerComponent)CreateComponent(index, typeof(CardAnyShellHandlerRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the component and its list together; Entitas throws if it is absent.
    /// </summary>
    public void RemoveCardAnyShellHandlerRemovedListener() {
        RemoveComponent(CardComponentsLookup.CardAnyShellHandlerRemovedListener);
    }

    /// <summary>
    /// Appends to the existing list or a new one, then always replaces, so even the first listener
    /// attaches the component through the replace path.
    /// </summary>
    public void AddCardAnyShellHandlerRemovedListener(ICardAnyShellHandlerRemovedListener value) {
        var listeners = hasCardAnyShellHandlerRemovedListener
            ? cardAnyShellHandlerRemovedListener.value
            : new System.Collections.Generic.List<ICardAnyShellHandlerRemovedListener>();
        listeners.Add(value);
        ReplaceCardAnyShellHandlerRemovedListener(listeners);
    }

    /// <summary>
    /// Needs the component; List.Remove takes the first matching entry only.
    /// </summary>
    public void RemoveCardAnyShellHandlerRemovedListener(ICardAnyShellHandlerRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardAnyShellHandlerRemovedListener.value;
        listeners.Remove(value);
        // Example: 1 entry minus 1 is 0 with the default flag, so the component is removed; at 2
        // minus 1 it is replaced instead.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardAnyShellHandlerRemovedListener();
        } else {
            ReplaceCardAnyShellHandlerRemovedListener(listeners);
        }
    }
}
