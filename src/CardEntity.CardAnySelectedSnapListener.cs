public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when the component is absent.
    /// </summary>
    public CardAnySelectedSnapListenerComponent cardAnySelectedSnapListener { get { return (CardAnySelectedSnapListenerComponent)GetComponent(CardComponentsLookup.CardAnySelectedSnapListener); } }
    public bool hasCardAnySelectedSnapListener { get { return HasComponent(CardComponentsLookup.CardAnySelectedSnapListener); } }

    /// <summary>
    /// Holds the caller's list itself, so later single-listener changes show up in it. A second add
    /// throws.
    /// </summary>
    public void AddCardAnySelectedSnapListener(System.Collections.Generic.List<ICardAnySelectedSnapListener> newValue) {
        var index = CardComponentsLookup.CardAnySelectedSnapListener;
        var component = (CardAnySelectedSnapListenerComponent)CreateComponent(index, typeof(CardAnySelectedSnapListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every call builds a fresh or pooled component around the list before ReplaceComponent, which
    /// adds it if missing.
    /// </summary>
    public void ReplaceCardAnySelectedSnapListener(System.Collections.Generic.List<ICardAnySelectedSnapListener> newValue) {
        var index = CardComponentsLookup.CardAnySelectedSnapListener;
        var component = (CardAnySelectedSnapListenerComponent)CreateComponent(index, typeof(CardAnySelectedSnapListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardAnySelectedSnapListener() {
        RemoveComponent(CardComponentsLookup.CardAnySelectedSnapListener);
    }

    /// <summary>
    /// The list is mutated in place, then replaced. Old and new components reference the same list
    /// object.
    /// </summary>
    public void AddCardAnySelectedSnapListener(ICardAnySelectedSnapListener value) {
        var listeners = hasCardAnySelectedSnapListener
            ? cardAnySelectedSnapListener.value
            : new System.Collections.Generic.List<ICardAnySelectedSnapListener>();
        listeners.Add(value);
        ReplaceCardAnySelectedSnapListener(listeners);
    }

    /// <summary>
    /// Throws at the getter without the component. Only the first equal entry is taken out.
    /// </summary>
    public void RemoveCardAnySelectedSnapListener(ICardAnySelectedSnapListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardAnySelectedSnapListener.value;
        listeners.Remove(value);
        // With the default flag, an emptied list removes the component; with false, it stays
        // attached with 0 entries.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardAnySelectedSnapListener();
        } else {
            ReplaceCardAnySelectedSnapListener(listeners);
        }
    }
}
