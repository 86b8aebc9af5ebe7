public sealed partial class CarEntity {

    /// <summary>
    /// Throws through Entitas GetComponent if the component is absent; guard with
    /// hasAnyCarEnergyListener.
    /// </summary>
    public AnyCarEnergyListenerComponent anyCarEnergyListener { get { return (AnyCarEnergyListenerComponent)GetComponent(CarComponentsLookup.AnyCarEnergyListener); } }
    public bool hasAnyCarEnergyListener { get { return HasComponent(CarComponentsLookup.AnyCarEnergyListener); } }

    public void AddAnyCarEnergyListener(System.Collections.Generic.List<IAnyCarEnergyListener> newValue) {
        var index = CarComponentsLookup.AnyCarEnergyListener;
        // A pooled instance may carry a stale list, which value overwrites before attaching.
        var component = (AnyCarEnergyListenerComponent)CreateComponent(index, typeof(AnyCarEnergyListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyCarEnergyListener(System.Collections.Generic.List<IAnyCarEnergyListener> newValue) {
        var index = CarComponentsLookup.AnyCarEnergyListener;
        var component = (AnyCarEnergyListenerComponent)CreateComponent(index, typeof(AnyCarEnergyListenerComponent));
        component.value = newValue;
        // Adds the component if it is missing; otherwise swaps in the new instance, returns the
        // old one to its pool and notifies groups watching this index.
        ReplaceComponent(index, component);
    }

    public void RemoveAnyCarEnergyListener() {
        RemoveComponent(CarComponentsLookup.AnyCarEnergyListener);
    }

    public void AddAnyCarEnergyListener(IAnyCarEnergyListener value) {
        // The same List object stays attached; only the wrapping component instance changes on the
        // following Replace.
        var listeners = hasAnyCarEnergyListener
            ? anyCarEnergyListener.value
            : new System.Collections.Generic.List<IAnyCarEnergyListener>();
        listeners.Add(value);
        ReplaceAnyCarEnergyListener(listeners);
    }

    public void RemoveAnyCarEnergyListener(IAnyCarEnergyListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyCarEnergyListener.value;
        listeners.Remove(value);
        // Emptying the list removes the whole component unless removeComponentWhenEmpty is false,
        // in which case an empty list stays attached.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyCarEnergyListener();
        } else {
            ReplaceAnyCarEnergyListener(listeners);
        }
    }
}
