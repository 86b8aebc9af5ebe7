public partial class CardEntity {
    public AnyCardFeatureListenerComponent anyCardFeatureListener { get { return (AnyCardFeatureListenerComponent)GetComponent(CardComponentsLookup.AnyCardFeatureListener); } }
    public bool hasAnyCardFeatureListener { get { return HasComponent(CardComponentsLookup.AnyCardFeatureListener); } }

    public void AddAnyCardFeatureListener(System.Collections.Generic.List<IAnyCardFeatureListener> newValue) {
        var index = CardComponentsLookup.AnyCardFeatureListener;
        var component = (AnyCardFeatureListenerComponent)CreateComponent(index, typeof(AnyCardFeatureListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works with or without an existing component. An existing one is swapped for the new or
    /// pooled instance, and the old instance goes back to the pool.
    /// </summary>
    public void ReplaceAnyCardFeatureListener(System.Collections.Generic.List<IAnyCardFeatureListener> newValue) {
        var index = CardComponentsLookup.AnyCardFeatureListener;
        var component = (AnyCardFeatureListenerComponent)CreateComponent(index, typeof(AnyCardFeatureListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyCardFeatureListener() {
        RemoveComponent(CardComponentsLookup.AnyCardFeatureListener);
    }

    public void AddAnyCardFeatureListener(IAnyCardFeatureListener value) {
        var listeners = hasAnyCardFeatureListener
            ? anyCardFeatureListener.value
            : new System.Collections.Generic.List<IAnyCardFeatureListener>();
        // The list is changed in place before the replace, so the outgoing and incoming components
        // point at the same list and both already contain the new listener.
        listeners.Add(value);
        ReplaceAnyCardFeatureListener(listeners);
    }

    public void RemoveAnyCardFeatureListener(IAnyCardFeatureListener value, bool removeComponentWhenEmpty = true) {
        // The component must exist, since the getter throws otherwise. List.Remove drops only the
        // first matching entry and does nothing if the listener is absent.
        var listeners = anyCardFeatureListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyCardFeatureListener();
        } else {
            ReplaceAnyCardFeatureListener(listeners);
        }
    }
}
