public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when the component is missing, so read this only after the has-check.
    /// </summary>
    public CardActiveInScrollRemovedListenerComponent cardActiveInScrollRemovedListener { get { return (CardActiveInScrollRemovedListenerComponent)GetComponent(CardComponentsLookup.CardActiveInScrollRemovedListener); } }
    public bool hasCardActiveInScrollRemovedListener { get { return HasComponent(CardComponentsLookup.CardActiveInScrollRemovedListener); } }

    /// <summary>
    /// The passed list becomes shared with the component, and later single-listener calls edit it
    /// in place. A second Add throws in Entitas.
    /// </summary>
    public void AddCardActiveInScrollRemovedListener(System.Collections.Generic.List<ICardActiveInScrollRemovedListener> newValue) {
        var index = CardComponentsLookup.CardActiveInScrollRemovedListener;
        var component = (CardActiveInScrollRemovedListenerComponent)CreateComponent(index, typeof(CardActiveInScrollRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCardActiveInScrollRemovedListener(System.Collections.Generic.List<ICardActiveInScrollRemovedListener> newValue) {
        var index = CardComponentsLookup.CardActiveInScrollRemovedListener;
        var component = (CardActiveInScrollRemovedListenerComponent)CreateComponent(index, typeof(CardActiveInScrollRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the whole component and its list; Entitas throws if it is absent.
    /// </summary>
    public void RemoveCardActiveInScrollRemovedListener() {
        RemoveComponent(CardComponentsLookup.CardActiveInScrollRemovedListener);
    }

    /// <summary>
    /// When a component exists its list grows in place. The replace that follows still runs, so the
    /// change goes through Entitas rather than only through the shared list.
    /// </summary>
    public void AddCardActiveInScrollRemovedListener(ICardActiveInScrollRemovedListener value) {
        var listeners = hasCardActiveInScrollRemovedListener
            ? cardActiveInScrollRemovedListener.value
            : new System.Collections.Generic.List<ICardActiveInScrollRemovedListener>();
        listeners.Add(value);
        ReplaceCardActiveInScrollRemovedListener(listeners);
    }

    /// <summary>
    /// Needs the component. A listener that is not in the list leaves it unchanged, and the
    /// component is then replaced, or removed if it was already empty.
    /// </summary>
    public void RemoveCardActiveInScrollRemovedListener(ICardActiveInScrollRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardActiveInScrollRemovedListener.value;
        listeners.Remove(value);
        // Example: three listeners, remove one, count 2, so the else branch runs. At count 0 with
        // the default flag, the component is removed instead.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardActiveInScrollRemovedListener();
        } else {
            ReplaceCardActiveInScrollRemovedListener(listeners);
        }
    }
}
