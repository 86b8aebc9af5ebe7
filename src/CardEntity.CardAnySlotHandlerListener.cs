public partial class CardEntity {
    /// <summary>
    /// GetComponent throws if the component is missing; test hasCardAnySlotHandlerListener first.
    /// </summary>
    public CardAnySlotHandlerListenerComponent cardAnySlotHandlerListener { get { return (CardAnySlotHandlerListenerComponent)GetComponent(CardComponentsLookup.CardAnySlotHandlerListener); } }
    public bool hasCardAnySlotHandlerListener { get { return HasComponent(CardComponentsLookup.CardAnySlotHandlerListener); } }

    /// <summary>
    /// The list reference becomes the component's value. Adding while present throws in Entitas.
    /// </summary>
    public void AddCardAnySlotHandlerListener(System.Collections.Generic.List<ICardAnySlotHandlerListener> newValue) {
        var index = CardComponentsLookup.CardAnySlotHandlerListener;
        var component = (CardAnySlotHandlerListenerComponent)CreateComponent(index, typeof(CardAnySlotHandlerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new or pooled component carries the list into ReplaceComponent, which adds it when absent.
    /// </summary>
    public void ReplaceCardAnySlotHandlerListener(System.Collections.Generic.List<ICardAnySlotHandlerListener> newValue) {
        var index = CardComponentsLookup.CardAnySlotHandlerListener;
        var component = (CardAnySlotHandlerListenerComponent)CreateComponent(index, typeof(CardAnySlotHandlerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardAnySlotHandlerListener() {
        RemoveComponent(CardComponentsLookup.CardAnySlotHandlerListener);
    }

    /// <summary>
    /// The listener is appended without a duplicate check, so order of addition is the order in the
    /// list.
    /// </summary>
    public void AddCardAnySlotHandlerListener(ICardAnySlotHandlerListener value) {
        var listeners = hasCardAnySlotHandlerListener
            ? cardAnySlotHandlerListener.value
            : new System.Collections.Generic.List<ICardAnySlotHandlerListener>();
        listeners.Add(value);
        ReplaceCardAnySlotHandlerListener(listeners);
    }

    /// <summary>
    /// Throws at the getter without the component. An unknown listener leaves the list unchanged.
    /// </summary>
    public void RemoveCardAnySlotHandlerListener(ICardAnySlotHandlerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardAnySlotHandlerListener.value;
        listeners.Remove(value);
        // At zero entries the component is removed by default; false keeps it attached and empty.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardAnySlotHandlerListener();
        } else {
            ReplaceCardAnySlotHandlerListener(listeners);
        }
    }
}
