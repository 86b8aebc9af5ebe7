public sealed partial class CarEntity {

    /// <summary>
    /// Throws if the component is absent; check hasCarTorqueListener first.
    /// </summary>
    public CarTorqueListenerComponent carTorqueListener { get { return (CarTorqueListenerComponent)GetComponent(CarComponentsLookup.CarTorqueListener); } }
    public bool hasCarTorqueListener { get { return HasComponent(CarComponentsLookup.CarTorqueListener); } }

    public void AddCarTorqueListener(System.Collections.Generic.List<ICarTorqueListener> newValue) {
        var index = CarComponentsLookup.CarTorqueListener;
        // A pooled instance can carry a stale list, so value is set.
        var component = (CarTorqueListenerComponent)CreateComponent(index, typeof(CarTorqueListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarTorqueListener(System.Collections.Generic.List<ICarTorqueListener> newValue) {
        var index = CarComponentsLookup.CarTorqueListener;
        var component = (CarTorqueListenerComponent)CreateComponent(index, typeof(CarTorqueListenerComponent));
        component.value = newValue;
        // Adds the component when it is missing; otherwise replaces it and returns the old
        // instance to the pool.
        ReplaceComponent(index, component);
    }

    public void RemoveCarTorqueListener() {
        RemoveComponent(CarComponentsLookup.CarTorqueListener);
    }

    public void AddCarTorqueListener(ICarTorqueListener value) {
        // Extends the attached list by reference, or creates one for the first listener.
        var listeners = hasCarTorqueListener
            ? carTorqueListener.value
            : new System.Collections.Generic.List<ICarTorqueListener>();
        // Adding one listener twice stores it twice.
        listeners.Add(value);
        ReplaceCarTorqueListener(listeners);
    }

    public void RemoveCarTorqueListener(ICarTorqueListener value, bool removeComponentWhenEmpty = true) {
        // Throws if no listener component is attached.
        var listeners = carTorqueListener.value;
        listeners.Remove(value);
        // Example: removing the only listener leaves Count 0, so with the default flag the
        // component is detached.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarTorqueListener();
        } else {
            ReplaceCarTorqueListener(listeners);
        }
    }
}
