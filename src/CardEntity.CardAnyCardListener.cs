public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when absent, so test hasCardAnyCardListener before reading.
    /// </summary>
    public CardAnyCardListenerComponent cardAnyCardListener { get { return (CardAnyCardListenerComponent)GetComponent(CardComponentsLookup.CardAnyCardListener); } }
    public bool hasCardAnyCardListener { get { return HasComponent(CardComponentsLookup.CardAnyCardListener); } }

    /// <summary>
    /// Keeps the caller's list instance, and later single-listener calls mutate it. Adding again
    /// while present throws.
    /// </summary>
    public void AddCardAnyCardListener(System.Collections.Generic.List<ICardAnyCardListener> newValue) {
        var index = CardComponentsLookup.CardAnyCardListener;
        var component = (CardAnyCardListenerComponent)CreateComponent(index, typeof(CardAnyCardListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCardAnyCardListener(System.Collections.Generic.List<ICardAnyCardListener> newValue) {
        var index = CardComponentsLookup.CardAnyCardListener;
        var component = (CardAnyCardListenerComponent)CreateComponent(index, typeof(CardAnyCardListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardAnyCardListener() {
        RemoveComponent(CardComponentsLookup.CardAnyCardListener);
    }

    /// <summary>
    /// Appends to the attached list, or to a new one when none exists, then replaces so Entitas
    /// sees the change.
    /// </summary>
    public void AddCardAnyCardListener(ICardAnyCardListener value) {
        var listeners = hasCardAnyCardListener
            ? cardAnyCardListener.value
            : new System.Collections.Generic.List<ICardAnyCardListener>();
        listeners.Add(value);
        ReplaceCardAnyCardListener(listeners);
    }

    /// <summary>
    /// Throws at the getter if the component is missing. Removing an unknown listener leaves the
    /// list as it was.
    /// </summary>
    public void RemoveCardAnyCardListener(ICardAnyCardListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardAnyCardListener.value;
        listeners.Remove(value);
        // Example: 1 entry minus 1 is 0, so the component is removed by default; with false, it is
        // re-attached empty.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardAnyCardListener();
        } else {
            ReplaceCardAnyCardListener(listeners);
        }
    }
}
