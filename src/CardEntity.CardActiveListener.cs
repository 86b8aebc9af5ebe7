public partial class CardEntity {
    /// <summary>
    /// Throws when absent, because it goes through GetComponent.
    /// </summary>
    public CardActiveListenerComponent cardActiveListener { get { return (CardActiveListenerComponent)GetComponent(CardComponentsLookup.CardActiveListener); } }
    public bool hasCardActiveListener { get { return HasComponent(CardComponentsLookup.CardActiveListener); } }

    /// <summary>
    /// The list is not copied; the component and caller share it. Entitas throws on a second add.
    /// </summary>
    public void AddCardActiveListener(System.Collections.Generic.List<ICardActiveListener> newValue) {
        var index = CardComponentsLookup.CardActiveListener;
        var component = (CardActiveListenerComponent)CreateComponent(index, typeof(CardActiveListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCardActiveListener(System.Collections.Generic.List<ICardActiveListener> newValue) {
        var index = CardComponentsLookup.CardActiveListener;
        var component = (CardActiveListenerComponent)CreateComponent(index, typeof(CardActiveListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardActiveListener() {
        RemoveComponent(CardComponentsLookup.CardActiveListener);
    }

    /// <summary>
    /// With no component, a fresh list is made and the replace attaches it; otherwise the existing
    /// list is appended to.
    /// </summary>
    public void AddCardActiveListener(ICardActiveListener value) {
        var listeners = hasCardActiveListener
            ? cardActiveListener.value
            : new System.Collections.Generic.List<ICardActiveListener>();
        listeners.Add(value);
        ReplaceCardActiveListener(listeners);
    }

    /// <summary>
    /// The component must exist, since the getter throws otherwise. Only the first equal entry is
    /// removed.
    /// </summary>
    public void RemoveCardActiveListener(ICardActiveListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardActiveListener.value;
        listeners.Remove(value);
        // With the default true, emptying the list removes the component. With false, the empty
        // list is kept attached.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardActiveListener();
        } else {
            ReplaceCardActiveListener(listeners);
        }
    }
}
