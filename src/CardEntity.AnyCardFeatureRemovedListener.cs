public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when this component is missing, so test hasAnyCardFeatureRemovedListener
    /// before reading the list.
    /// </summary>
    public AnyCardFeatureRemovedListenerComponent anyCardFeatureRemovedListener { get { return (AnyCardFeatureRemovedListenerComponent)GetComponent(CardComponentsLookup.AnyCardFeatureRemovedListener); } }
    public bool hasAnyCardFeatureRemovedListener { get { return HasComponent(CardComponentsLookup.AnyCardFeatureRemovedListener); } }

    /// <summary>
    /// Entitas rejects a second add at the same index. Once a list is attached, further changes go
    /// through the Replace method or the single-listener overloads.
    /// </summary>
    public void AddAnyCardFeatureRemovedListener(System.Collections.Generic.List<IAnyCardFeatureRemovedListener> newValue) {
        var index = CardComponentsLookup.AnyCardFeatureRemovedListener;
        var component = (AnyCardFeatureRemovedListenerComponent)CreateComponent(index, typeof(AnyCardFeatureRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyCardFeatureRemovedListener(System.Collections.Generic.List<IAnyCardFeatureRemovedListener> newValue) {
        var index = CardComponentsLookup.AnyCardFeatureRemovedListener;
        var component = (AnyCardFeatureRemovedListenerComponent)CreateComponent(index, typeof(AnyCardFeatureRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyCardFeatureRemovedListener() {
        RemoveComponent(CardComponentsLookup.AnyCardFeatureRemovedListener);
    }

    /// <summary>
    /// With no component, the first call creates a one-item list and the replace attaches it. A
    /// second call appends to that same list, leaving two items.
    /// </summary>
    public void AddAnyCardFeatureRemovedListener(IAnyCardFeatureRemovedListener value) {
        var listeners = hasAnyCardFeatureRemovedListener
            ? anyCardFeatureRemovedListener.value
            : new System.Collections.Generic.List<IAnyCardFeatureRemovedListener>();
        listeners.Add(value);
        ReplaceAnyCardFeatureRemovedListener(listeners);
    }

    public void RemoveAnyCardFeatureRemovedListener(IAnyCardFeatureRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyCardFeatureRemovedListener.value;
        listeners.Remove(value);
        // removeComponentWhenEmpty is tested first, so passing false keeps the component even when
        // the list has become empty.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyCardFeatureRemovedListener();
        } else {
            ReplaceAnyCardFeatureRemovedListener(listeners);
        }
    }
}
