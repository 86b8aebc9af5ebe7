public sealed partial class CarEntity {

    /// <summary>
    /// Throws if the entity has no such component; check hasCarDamageListener.
    /// </summary>
    public CarDamageListenerComponent carDamageListener { get { return (CarDamageListenerComponent)GetComponent(CarComponentsLookup.CarDamageListener); } }
    public bool hasCarDamageListener { get { return HasComponent(CarComponentsLookup.CarDamageListener); } }

    public void AddCarDamageListener(System.Collections.Generic.List<ICarDamageListener> newValue) {
        var index = CarComponentsLookup.CarDamageListener;
        // A pooled instance can carry an old list, so value is set.
        var component = (CarDamageListenerComponent)CreateComponent(index, typeof(CarDamageListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarDamageListener(System.Collections.Generic.List<ICarDamageListener> newValue) {
        var index = CarComponentsLookup.CarDamageListener;
        var component = (CarDamageListenerComponent)CreateComponent(index, typeof(CarDamageListenerComponent));
        component.value = newValue;
        // Adds the component if it is absent, otherwise replaces it and pools the previous
        // instance.
        ReplaceComponent(index, component);
    }

    public void RemoveCarDamageListener() {
        RemoveComponent(CarComponentsLookup.CarDamageListener);
    }

    public void AddCarDamageListener(ICarDamageListener value) {
        // Reuses the attached list by reference; a fresh list is made only when none exists.
        var listeners = hasCarDamageListener
            ? carDamageListener.value
            : new System.Collections.Generic.List<ICarDamageListener>();
        // Duplicates are kept, so one listener can be registered twice.
        listeners.Add(value);
        ReplaceCarDamageListener(listeners);
    }

    public void RemoveCarDamageListener(ICarDamageListener value, bool removeComponentWhenEmpty = true) {
        // Throws when no listener component is attached.
        var listeners = carDamageListener.value;
        listeners.Remove(value);
        // Passing false for removeComponentWhenEmpty keeps an empty list on the entity instead of
        // removing the component.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarDamageListener();
        } else {
            ReplaceCarDamageListener(listeners);
        }
    }
}
