public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasCarLevelListener is false.
    /// </summary>
    public CarLevelListenerComponent carLevelListener { get { return (CarLevelListenerComponent)GetComponent(CarComponentsLookup.CarLevelListener); } }
    public bool hasCarLevelListener { get { return HasComponent(CarComponentsLookup.CarLevelListener); } }

    public void AddCarLevelListener(System.Collections.Generic.List<ICarLevelListener> newValue) {
        var index = CarComponentsLookup.CarLevelListener;
        // A pooled instance may hold an old list, which is overwritten here.
        var component = (CarLevelListenerComponent)CreateComponent(index, typeof(CarLevelListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarLevelListener(System.Collections.Generic.List<ICarLevelListener> newValue) {
        var index = CarComponentsLookup.CarLevelListener;
        var component = (CarLevelListenerComponent)CreateComponent(index, typeof(CarLevelListenerComponent));
        component.value = newValue;
        // Adds the component if it is absent, otherwise replaces it and pools the previous
        // instance.
        ReplaceComponent(index, component);
    }

    public void RemoveCarLevelListener() {
        RemoveComponent(CarComponentsLookup.CarLevelListener);
    }

    public void AddCarLevelListener(ICarLevelListener value) {
        // The existing list is extended by reference rather than copied; an entity without the
        // component starts from a new empty list.
        var listeners = hasCarLevelListener
            ? carLevelListener.value
            : new System.Collections.Generic.List<ICarLevelListener>();
        // Adding one listener twice stores two entries.
        listeners.Add(value);
        ReplaceCarLevelListener(listeners);
    }

    public void RemoveCarLevelListener(ICarLevelListener value, bool removeComponentWhenEmpty = true) {
        // Throws if the entity has no listener component.
        var listeners = carLevelListener.value;
        listeners.Remove(value);
        // Example: removing the last listener gives Count 0, so with the default flag the
        // component is detached.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarLevelListener();
        } else {
            ReplaceCarLevelListener(listeners);
        }
    }
}
