public sealed partial class CarEntity {

    /// <summary>
    /// Throws when the entity lacks this component; check hasCarParentListener.
    /// </summary>
    public CarParentListenerComponent carParentListener { get { return (CarParentListenerComponent)GetComponent(CarComponentsLookup.CarParentListener); } }
    public bool hasCarParentListener { get { return HasComponent(CarComponentsLookup.CarParentListener); } }

    public void AddCarParentListener(System.Collections.Generic.List<ICarParentListener> newValue) {
        var index = CarComponentsLookup.CarParentListener;
        // A pooled instance may carry an old list, so value is assigned.
        var component = (CarParentListenerComponent)CreateComponent(index, typeof(CarParentListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarParentListener(System.Collections.Generic.List<ICarParentListener> newValue) {
        var index = CarComponentsLookup.CarParentListener;
        var component = (CarParentListenerComponent)CreateComponent(index, typeof(CarParentListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCarParentListener() {
        RemoveComponent(CarComponentsLookup.CarParentListener);
    }

    public void AddCarParentListener(ICarParentListener value) {
        // Extends the attached list in place, or starts a new list for the first listener.
        var listeners = hasCarParentListener
            ? carParentListener.value
            : new System.Collections.Generic.List<ICarParentListener>();
        // Duplicates are kept, so one listener can appear twice.
        listeners.Add(value);
        // The same list goes back through Replace so that Entitas registers a change.
        ReplaceCarParentListener(listeners);
    }

    public void RemoveCarParentListener(ICarParentListener value, bool removeComponentWhenEmpty = true) {
        // Throws if no listener component is attached.
        var listeners = carParentListener.value;
        listeners.Remove(value);
        // Count 0 detaches the component only while removeComponentWhenEmpty is true.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarParentListener();
        } else {
            ReplaceCarParentListener(listeners);
        }
    }
}
