public sealed partial class CarEntity {

    /// <summary>
    /// Throws if the component is absent; check hasCarPhysicsListener first.
    /// </summary>
    public CarPhysicsListenerComponent carPhysicsListener { get { return (CarPhysicsListenerComponent)GetComponent(CarComponentsLookup.CarPhysicsListener); } }
    public bool hasCarPhysicsListener { get { return HasComponent(CarComponentsLookup.CarPhysicsListener); } }

    public void AddCarPhysicsListener(System.Collections.Generic.List<ICarPhysicsListener> newValue) {
        var index = CarComponentsLookup.CarPhysicsListener;
        // value is set so a pooled instance cannot keep a stale list.
        var component = (CarPhysicsListenerComponent)CreateComponent(index, typeof(CarPhysicsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarPhysicsListener(System.Collections.Generic.List<ICarPhysicsListener> newValue) {
        var index = CarComponentsLookup.CarPhysicsListener;
        var component = (CarPhysicsListenerComponent)CreateComponent(index, typeof(CarPhysicsListenerComponent));
        component.value = newValue;
        // Adds the component when it is missing; otherwise replaces it and pools the previous
        // instance.
        ReplaceComponent(index, component);
    }

    public void RemoveCarPhysicsListener() {
        RemoveComponent(CarComponentsLookup.CarPhysicsListener);
    }

    public void AddCarPhysicsListener(ICarPhysicsListener value) {
        // The attached list is reused by reference; a new one is created only for the first
        // listener.
        var listeners = hasCarPhysicsListener
            ? carPhysicsListener.value
            : new System.Collections.Generic.List<ICarPhysicsListener>();
        // The same listener added twice is stored twice.
        listeners.Add(value);
        ReplaceCarPhysicsListener(listeners);
    }

    public void RemoveCarPhysicsListener(ICarPhysicsListener value, bool removeComponentWhenEmpty = true) {
        // Throws if no listener component exists.
        var listeners = carPhysicsListener.value;
        // Removes only the first match; an unregistered value changes nothing, yet the component
        // is still replaced.
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarPhysicsListener();
        } else {
            ReplaceCarPhysicsListener(listeners);
        }
    }
}
