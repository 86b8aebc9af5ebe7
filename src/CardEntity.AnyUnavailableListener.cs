public partial class CardEntity {
    public AnyUnavailableListenerComponent anyUnavailableListener { get { return (AnyUnavailableListenerComponent)GetComponent(CardComponentsLookup.AnyUnavailableListener); } }
    public bool hasAnyUnavailableListener { get { return HasComponent(CardComponentsLookup.AnyUnavailableListener); } }

    /// <summary>
    /// Attaching a caller-owned list means the caller's variable and the component share one list.
    /// Entitas throws if a list component is already present.
    /// </summary>
    public void AddAnyUnavailableListener(System.Collections.Generic.List<IAnyUnavailableListener> newValue) {
        var index = CardComponentsLookup.AnyUnavailableListener;
        var component = (AnyUnavailableListenerComponent)CreateComponent(index, typeof(AnyUnavailableListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyUnavailableListener(System.Collections.Generic.List<IAnyUnavailableListener> newValue) {
        var index = CardComponentsLookup.AnyUnavailableListener;
        var component = (AnyUnavailableListenerComponent)CreateComponent(index, typeof(AnyUnavailableListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyUnavailableListener() {
        RemoveComponent(CardComponentsLookup.AnyUnavailableListener);
    }

    /// <summary>
    /// A missing component is treated as an empty list, so the first listener creates both the list
    /// and, through the replace, the component.
    /// </summary>
    public void AddAnyUnavailableListener(IAnyUnavailableListener value) {
        var listeners = hasAnyUnavailableListener
            ? anyUnavailableListener.value
            : new System.Collections.Generic.List<IAnyUnavailableListener>();
        listeners.Add(value);
        ReplaceAnyUnavailableListener(listeners);
    }

    /// <summary>
    /// Throws if the component is absent, because anyUnavailableListener is read without a
    /// has-check.
    /// </summary>
    public void RemoveAnyUnavailableListener(IAnyUnavailableListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyUnavailableListener.value;
        listeners.Remove(value);
        // The empty check comes after the removal: one listener removed leaves a count of 0, and
        // the component is dropped unless false was passed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyUnavailableListener();
        } else {
            ReplaceAnyUnavailableListener(listeners);
        }
    }
}
