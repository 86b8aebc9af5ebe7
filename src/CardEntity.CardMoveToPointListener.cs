public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when the component is missing; test hasCardMoveToPointListener first.
    /// </summary>
    public CardMoveToPointListenerComponent cardMoveToPointListener { get { return (CardMoveToPointListenerComponent)GetComponent(CardComponentsLookup.CardMoveToPointListener); } }
    public bool hasCardMoveToPointListener { get { return HasComponent(CardComponentsLookup.CardMoveToPointListener); } }

    /// <summary>
    /// The list is not copied; caller and component share it. A second add throws.
    /// </summary>
    public void AddCardMoveToPointListener(System.Collections.Generic.List<ICardMoveToPointListener> newValue) {
        var index = CardComponentsLookup.CardMoveToPointListener;
        var component = (CardMoveToPointListenerComponent)CreateComponent(index, typeof(CardMoveToPointListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call creates a new or pooled component for the list and swaps it in, adding it when
    /// absent.
    /// </summary>
    public void ReplaceCardMoveToPointListener(System.Collections.Generic.List<ICardMoveToPointListener> newValue) {
        var index = CardComponentsLookup.CardMoveToPointListener;
        var component = (CardMoveToPointListenerComponent)CreateComponent(index, typeof(CardMoveToPointListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardMoveToPointListener() {
        RemoveComponent(CardComponentsLookup.CardMoveToPointListener);
    }

    /// <summary>
    /// Appends to the existing list or a new one. The same listener can be added more than once.
    /// </summary>
    public void AddCardMoveToPointListener(ICardMoveToPointListener value) {
        var listeners = hasCardMoveToPointListener
            ? cardMoveToPointListener.value
            : new System.Collections.Generic.List<ICardMoveToPointListener>();
        listeners.Add(value);
        ReplaceCardMoveToPointListener(listeners);
    }

    /// <summary>
    /// Throws at the getter when the component is missing; only the first equal entry is removed.
    /// </summary>
    public void RemoveCardMoveToPointListener(ICardMoveToPointListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardMoveToPointListener.value;
        listeners.Remove(value);
        // Emptying the list drops the component by default; passing false keeps it with no
        // entries.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardMoveToPointListener();
        } else {
            ReplaceCardMoveToPointListener(listeners);
        }
    }
}
