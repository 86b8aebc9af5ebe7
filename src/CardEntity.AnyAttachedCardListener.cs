public partial class CardEntity {
    /// <summary>
    /// Reading this throws through GetComponent when the component is absent, so check
    /// hasAnyAttachedCardListener first.
    /// </summary>
    public AnyAttachedCardListenerComponent anyAttachedCardListener { get { return (AnyAttachedCardListenerComponent)GetComponent(CardComponentsLookup.AnyAttachedCardListener); } }
    public bool hasAnyAttachedCardListener { get { return HasComponent(CardComponentsLookup.AnyAttachedCardListener); } }

    /// <summary>
    /// The list is stored by reference, not copied, so the single-listener Add and Remove below
    /// later change the caller's list too. Entitas throws if the component already exists.
    /// </summary>
    public void AddAnyAttachedCardListener(System.Collections.Generic.List<IAnyAttachedCardListener> newValue) {
        var index = CardComponentsLookup.AnyAttachedCardListener;
        var component = (AnyAttachedCardListenerComponent)CreateComponent(index, typeof(AnyAttachedCardListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyAttachedCardListener(System.Collections.Generic.List<IAnyAttachedCardListener> newValue) {
        var index = CardComponentsLookup.AnyAttachedCardListener;
        var component = (AnyAttachedCardListenerComponent)CreateComponent(index, typeof(AnyAttachedCardListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAttachedCardListener() {
        RemoveComponent(CardComponentsLookup.AnyAttachedCardListener);
    }

    /// <summary>
    /// A new list is started only when no component exists. There is no duplicate check, so adding
    /// the same listener twice stores it twice.
    /// </summary>
    public void AddAnyAttachedCardListener(IAnyAttachedCardListener value) {
        var listeners = hasAnyAttachedCardListener
            ? anyAttachedCardListener.value
            : new System.Collections.Generic.List<IAnyAttachedCardListener>();
        listeners.Add(value);
        ReplaceAnyAttachedCardListener(listeners);
    }

    public void RemoveAnyAttachedCardListener(IAnyAttachedCardListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAttachedCardListener.value;
        listeners.Remove(value);
        // With the default flag, removing the last listener (count 1 to 0) drops the component.
        // With false, the component stays attached holding an empty list.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAttachedCardListener();
        } else {
            ReplaceAnyAttachedCardListener(listeners);
        }
    }
}
