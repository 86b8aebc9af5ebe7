public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when the component is missing; check hasCardQuantityListener first.
    /// </summary>
    public CardQuantityListenerComponent cardQuantityListener { get { return (CardQuantityListenerComponent)GetComponent(CardComponentsLookup.CardQuantityListener); } }
    public bool hasCardQuantityListener { get { return HasComponent(CardComponentsLookup.CardQuantityListener); } }

    /// <summary>
    /// Stores the list reference itself. Entitas throws if the component already exists.
    /// </summary>
    public void AddCardQuantityListener(System.Collections.Generic.List<ICardQuantityListener> newValue) {
        var index = CardComponentsLookup.CardQuantityListener;
        var component = (CardQuantityListenerComponent)CreateComponent(index, typeof(CardQuantityListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call wraps the list in a fresh or pooled component and swaps it in, adding it if
    /// absent.
    /// </summary>
    public void ReplaceCardQuantityListener(System.Collections.Generic.List<ICardQuantityListener> newValue) {
        var index = CardComponentsLookup.CardQuantityListener;
        var component = (CardQuantityListenerComponent)CreateComponent(index, typeof(CardQuantityListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardQuantityListener() {
        RemoveComponent(CardComponentsLookup.CardQuantityListener);
    }

    /// <summary>
    /// Creates the list on first use, then appends; repeated listeners are kept as repeated
    /// entries.
    /// </summary>
    public void AddCardQuantityListener(ICardQuantityListener value) {
        var listeners = hasCardQuantityListener
            ? cardQuantityListener.value
            : new System.Collections.Generic.List<ICardQuantityListener>();
        listeners.Add(value);
        ReplaceCardQuantityListener(listeners);
    }

    /// <summary>
    /// Needs the component; List.Remove drops the first equal entry only.
    /// </summary>
    public void RemoveCardQuantityListener(ICardQuantityListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardQuantityListener.value;
        listeners.Remove(value);
        // Example: 3 entries minus 1 leaves 2, so the component is replaced; it is removed only at
        // 0 with the default flag.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardQuantityListener();
        } else {
            ReplaceCardQuantityListener(listeners);
        }
    }
}
