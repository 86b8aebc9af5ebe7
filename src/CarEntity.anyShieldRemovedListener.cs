public sealed partial class CarEntity {

    /// <summary>
    /// Throws if the entity lacks the component, as Entitas GetComponent does for any missing
    /// index.
    /// </summary>
    public AnyShieldRemovedListenerComponent anyShieldRemovedListener { get { return (AnyShieldRemovedListenerComponent)GetComponent(CarComponentsLookup.AnyShieldRemovedListener); } }
    public bool hasAnyShieldRemovedListener { get { return HasComponent(CarComponentsLookup.AnyShieldRemovedListener); } }

    public void AddAnyShieldRemovedListener(System.Collections.Generic.List<IAnyShieldRemovedListener> newValue) {
        var index = CarComponentsLookup.AnyShieldRemovedListener;
        // Each field of the pooled or new instance is assigned before attaching, so no earlier
        // value survives.
        var component = (AnyShieldRemovedListenerComponent)CreateComponent(index, typeof(AnyShieldRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyShieldRemovedListener(System.Collections.Generic.List<IAnyShieldRemovedListener> newValue) {
        var index = CarComponentsLookup.AnyShieldRemovedListener;
        var component = (AnyShieldRemovedListenerComponent)CreateComponent(index, typeof(AnyShieldRemovedListenerComponent));
        component.value = newValue;
        // Works whether or not the component exists: it adds when absent and otherwise replaces,
        // pushing the old instance back to the pool.
        ReplaceComponent(index, component);
    }

    public void RemoveAnyShieldRemovedListener() {
        RemoveComponent(CarComponentsLookup.AnyShieldRemovedListener);
    }

    public void AddAnyShieldRemovedListener(IAnyShieldRemovedListener value) {
        var listeners = hasAnyShieldRemovedListener
            ? anyShieldRemovedListener.value
            : new System.Collections.Generic.List<IAnyShieldRemovedListener>();
        // Duplicates are kept; two Add calls with one listener leave two entries, and one Remove
        // takes out only one of them.
        listeners.Add(value);
        ReplaceAnyShieldRemovedListener(listeners);
    }

    public void RemoveAnyShieldRemovedListener(IAnyShieldRemovedListener value, bool removeComponentWhenEmpty = true) {
        // Calling this on an entity with no listener component throws in the getter before any
        // removal happens.
        var listeners = anyShieldRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyShieldRemovedListener();
        } else {
            ReplaceAnyShieldRemovedListener(listeners);
        }
    }
}
