public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when absent; hasCardCooldownListener is the non-throwing check.
    /// </summary>
    public CardCooldownListenerComponent cardCooldownListener { get { return (CardCooldownListenerComponent)GetComponent(CardComponentsLookup.CardCooldownListener); } }
    public bool hasCardCooldownListener { get { return HasComponent(CardComponentsLookup.CardCooldownListener); } }

    /// <summary>
    /// The passed list is kept by reference and later edited by the single-listener calls. A second
    /// add throws.
    /// </summary>
    public void AddCardCooldownListener(System.Collections.Generic.List<ICardCooldownListener> newValue) {
        var index = CardComponentsLookup.CardCooldownListener;
        var component = (CardCooldownListenerComponent)CreateComponent(index, typeof(CardCooldownListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when missing, otherwise swaps in the new component and returns the old instance to the
    /// pool.
    /// </summary>
    public void ReplaceCardCooldownListener(System.Collections.Generic.List<ICardCooldownListener> newValue) {
        var index = CardComponentsLookup.CardCooldownListener;
        var component = (CardCooldownListenerComponent)CreateComponent(index, typeof(CardCooldownListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardCooldownListener() {
        RemoveComponent(CardComponentsLookup.CardCooldownListener);
    }

    /// <summary>
    /// Appends the listener without a duplicate check, creating the list if no component exists.
    /// </summary>
    public void AddCardCooldownListener(ICardCooldownListener value) {
        var listeners = hasCardCooldownListener
            ? cardCooldownListener.value
            : new System.Collections.Generic.List<ICardCooldownListener>();
        listeners.Add(value);
        ReplaceCardCooldownListener(listeners);
    }

    /// <summary>
    /// Throws at the getter when the component is missing; List.Remove removes only the first
    /// match.
    /// </summary>
    public void RemoveCardCooldownListener(ICardCooldownListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardCooldownListener.value;
        listeners.Remove(value);
        // With the default flag, the component is dropped once no listeners remain; false keeps it
        // with an empty list.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardCooldownListener();
        } else {
            ReplaceCardCooldownListener(listeners);
        }
    }
}
