public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when absent; check hasCardAnyShellHandlerListener before use.
    /// </summary>
    public CardAnyShellHandlerListenerComponent cardAnyShellHandlerListener { get { return (CardAnyShellHandlerListenerComponent)GetComponent(CardComponentsLookup.CardAnyShellHandlerListener); } }
    public bool hasCardAnyShellHandlerListener { get { return HasComponent(CardComponentsLookup.CardAnyShellHandlerListener); } }

    /// <summary>
    /// Stores the list by reference. Entitas throws if the component is already on the entity.
    /// </summary>
    public void AddCardAnyShellHandlerListener(System.Collections.Generic.List<ICardAnyShellHandlerListener> newValue) {
        var index = CardComponentsLookup.CardAnyShellHandlerListener;
        var component = (CardAnyShellHandlerListenerComponent)CreateComponent(index, typeof(CardAnyShellHandlerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when missing, otherwise swaps the component and sends the previous instance back to the
    /// pool.
    /// </summary>
    public void ReplaceCardAnyShellHandlerListener(System.Collections.Generic.List<ICardAnyShellHandlerListener> newValue) {
        var index = CardComponentsLookup.CardAnyShellHandlerListener;
        var component = (CardAnyShellHandlerListenerComponent)CreateComponent(index, typeof(CardAnyShellHandlerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardAnyShellHandlerListener() {
        RemoveComponent(CardComponentsLookup.CardAnyShellHandlerListener);
    }

    /// <summary>
    /// No duplicate check, so repeated calls with the same listener add repeated entries.
    /// </summary>
    public void AddCardAnyShellHandlerListener(ICardAnyShellHandlerListener value) {
        var listeners = hasCardAnyShellHandlerListener
            ? cardAnyShellHandlerListener.value
            : new System.Collections.Generic.List<ICardAnyShellHandlerListener>();
        listeners.Add(value);
        ReplaceCardAnyShellHandlerListener(listeners);
    }

    /// <summary>
    /// Requires the component, since the getter throws otherwise. A listener that is not present
    /// leaves the list unchanged.
    /// </summary>
    public void RemoveCardAnyShellHandlerListener(ICardAnyShellHandlerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardAnyShellHandlerListener.value;
        listeners.Remove(value);
        // Removing the last listener drops the component unless removeComponentWhenEmpty is false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardAnyShellHandlerListener();
        } else {
            ReplaceCardAnyShellHandlerListener(listeners);
        }
    }
}
