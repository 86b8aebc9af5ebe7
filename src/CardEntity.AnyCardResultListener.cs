public partial class CardEntity {
    public AnyCardResultListenerComponent anyCardResultListener { get { return (AnyCardResultListenerComponent)GetComponent(CardComponentsLookup.AnyCardResultListener); } }
    public bool hasAnyCardResultListener { get { return HasComponent(CardComponentsLookup.AnyCardResultListener); } }

    /// <summary>
    /// Stores the given list itself. A pooled component may still reference an older list, which
    /// this assignment overwrites.
    /// </summary>
    public void AddAnyCardResultListener(System.Collections.Generic.List<IAnyCardResultListener> newValue) {
        var index = CardComponentsLookup.AnyCardResultListener;
        var component = (AnyCardResultListenerComponent)CreateComponent(index, typeof(AnyCardResultListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyCardResultListener(System.Collections.Generic.List<IAnyCardResultListener> newValue) {
        var index = CardComponentsLookup.AnyCardResultListener;
        var component = (AnyCardResultListenerComponent)CreateComponent(index, typeof(AnyCardResultListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the whole list at once; Entitas throws if the component is not attached.
    /// </summary>
    public void RemoveAnyCardResultListener() {
        RemoveComponent(CardComponentsLookup.AnyCardResultListener);
    }

    /// <summary>
    /// Each call ends in a replace even though the list object is unchanged, which is how the
    /// addition shows up as an Entitas replace.
    /// </summary>
    public void AddAnyCardResultListener(IAnyCardResultListener value) {
        var listeners = hasAnyCardResultListener
            ? anyCardResultListener.value
            : new System.Collections.Generic.List<IAnyCardResultListener>();
        listeners.Add(value);
        ReplaceAnyCardResultListener(listeners);
    }

    public void RemoveAnyCardResultListener(IAnyCardResultListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyCardResultListener.value;
        listeners.Remove(value);
        // Example: with two listeners, removing one leaves a count of 1, so the else branch
        // replaces the component and keeps it attached.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyCardResultListener();
        } else {
            ReplaceAnyCardResultListener(listeners);
        }
    }
}
