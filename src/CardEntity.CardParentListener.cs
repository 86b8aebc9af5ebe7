public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when absent; use hasCardParentListener to test.
    /// </summary>
    public CardParentListenerComponent cardParentListener { get { return (CardParentListenerComponent)GetComponent(CardComponentsLookup.CardParentListener); } }
    public bool hasCardParentListener { get { return HasComponent(CardComponentsLookup.CardParentListener); } }

    /// <summary>
    /// Keeps the list by reference, so later single-listener calls change it. Adding while present
    /// throws.
    /// </summary>
    public void AddCardParentListener(System.Collections.Generic.List<ICardParentListener> newValue) {
        var index = CardComponentsLookup.CardParentListener;
        var component = (CardParentListenerComponent)CreateComponent(index, typeof(CardParentListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Creates a new or pooled component around the list, and ReplaceComponent adds it if none is
    /// attached.
    /// </summary>
    public void ReplaceCardParentListener(System.Collections.Generic.List<ICardParentListener> newValue) {
        var index = CardComponentsLookup.CardParentListener;
        var component = (CardParentListenerComponent)CreateComponent(index, typeof(CardParentListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardParentListener() {
        RemoveComponent(CardComponentsLookup.CardParentListener);
    }

    /// <summary>
    /// The list is mutated in place first, so old and new components share it after the replace.
    /// </summary>
    public void AddCardParentListener(ICardParentListener value) {
        var listeners = hasCardParentListener
            ? cardParentListener.value
            : new System.Collections.Generic.List<ICardParentListener>();
        listeners.Add(value);
        ReplaceCardParentListener(listeners);
    }

    /// <summary>
    /// Requires the component; only the first equal entry is removed.
    /// </summary>
    public void RemoveCardParentListener(ICardParentListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardParentListener.value;
        listeners.Remove(value);
        // Example: 1 entry minus 1 is 0 with the default flag, so the component is removed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardParentListener();
        } else {
            ReplaceCardParentListener(listeners);
        }
    }
}
