public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when the component is absent.
    /// </summary>
    public CardNewListenerComponent cardNewListener { get { return (CardNewListenerComponent)GetComponent(CardComponentsLookup.CardNewListener); } }
    public bool hasCardNewListener { get { return HasComponent(CardComponentsLookup.CardNewListener); } }

    /// <summary>
    /// The list reference is stored as given, and a second add throws.
    /// </summary>
    public void AddCardNewListener(System.Collections.Generic.List<ICardNewListener> newValue) {
        var index = CardComponentsLookup.CardNewListener;
        var component = (CardNewListenerComponent)CreateComponent(index, typeof(CardNewListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCardNewListener(System.Collections.Generic.List<ICardNewListener> newValue) {
        var index = CardComponentsLookup.CardNewListener;
        var component = (CardNewListenerComponent)CreateComponent(index, typeof(CardNewListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardNewListener() {
        RemoveComponent(CardComponentsLookup.CardNewListener);
    }

    /// <summary>
    /// First call creates the list, later calls append. No duplicate check is made.
    /// </summary>
    public void AddCardNewListener(ICardNewListener value) {
        var listeners = hasCardNewListener
            ? cardNewListener.value
            : new System.Collections.Generic.List<ICardNewListener>();
        listeners.Add(value);
        ReplaceCardNewListener(listeners);
    }

    /// <summary>
    /// Needs the component; List.Remove drops only the first match.
    /// </summary>
    public void RemoveCardNewListener(ICardNewListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardNewListener.value;
        listeners.Remove(value);
        // By default the component is removed when no listeners remain; false keeps it attached.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardNewListener();
        } else {
            ReplaceCardNewListener(listeners);
        }
    }
}
