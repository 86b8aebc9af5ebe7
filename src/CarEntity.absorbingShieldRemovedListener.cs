public sealed partial class CarEntity {

    /// <summary>
    /// Entitas GetComponent throws when the entity lacks this component, so check
    /// hasAbsorbingShieldRemovedListener before reading it.
    /// </summary>
    public AbsorbingShieldRemovedListenerComponent absorbingShieldRemovedListener { get { return (AbsorbingShieldRemovedListenerComponent)GetComponent(CarComponentsLookup.AbsorbingShieldRemovedListener); } }
    public bool hasAbsorbingShieldRemovedListener { get { return HasComponent(CarComponentsLookup.AbsorbingShieldRemovedListener); } }

    public void AddAbsorbingShieldRemovedListener(System.Collections.Generic.List<IAbsorbingShieldRemovedListener> newValue) {
        var index = CarComponentsLookup.AbsorbingShieldRemovedListener;
        // CreateComponent may return a pooled instance that still holds an old list, so value is
        // assigned before the component is attached.
        var component = (AbsorbingShieldRemovedListenerComponent)CreateComponent(index, typeof(AbsorbingShieldRemovedListenerComponent));
        component.value = newValue;
        // Throws if the component is already present; the single-listener overload below goes
        // through Replace and avoids that.
        AddComponent(index, component);
    }

    public void ReplaceAbsorbingShieldRemovedListener(System.Collections.Generic.List<IAbsorbingShieldRemovedListener> newValue) {
        var index = CarComponentsLookup.AbsorbingShieldRemovedListener;
        var component = (AbsorbingShieldRemovedListenerComponent)CreateComponent(index, typeof(AbsorbingShieldRemovedListenerComponent));
        component.value = newValue;
        // Adds the component when it is absent; when it is present, swaps in the new instance and
        // returns the old one to the pool.
        ReplaceComponent(index, component);
    }

    public void RemoveAbsorbingShieldRemovedListener() {
        RemoveComponent(CarComponentsLookup.AbsorbingShieldRemovedListener);
    }

    public void AddAbsorbingShieldRemovedListener(IAbsorbingShieldRemovedListener value) {
        // The stored list is reused and changed in place, not copied; a fresh list is created only
        // when no component exists yet.
        var listeners = hasAbsorbingShieldRemovedListener
            ? absorbingShieldRemovedListener.value
            : new System.Collections.Generic.List<IAbsorbingShieldRemovedListener>();
        // List.Add allows duplicates, so registering one listener twice stores two entries.
        listeners.Add(value);
        ReplaceAbsorbingShieldRemovedListener(listeners);
    }

    public void RemoveAbsorbingShieldRemovedListener(IAbsorbingShieldRemovedListener value, bool removeComponentWhenEmpty = true) {
        // The getter throws when no component exists, and List.Remove drops only the first match
        // and does nothing if value is absent.
        var listeners = absorbingShieldRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAbsorbingShieldRemovedListener();
        } else {
            ReplaceAbsorbingShieldRemovedListener(listeners);
        }
    }
}
