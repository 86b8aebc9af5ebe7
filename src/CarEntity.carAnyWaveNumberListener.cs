public sealed partial class CarEntity {

    /// <summary>
    /// Throws if the component is missing, so read hasCarAnyWaveNumberListener first.
    /// </summary>
    public CarAnyWaveNumberListenerComponent carAnyWaveNumberListener { get { return (CarAnyWaveNumberListenerComponent)GetComponent(CarComponentsLookup.CarAnyWaveNumberListener); } }
    public bool hasCarAnyWaveNumberListener { get { return HasComponent(CarComponentsLookup.CarAnyWaveNumberListener); } }

    public void AddCarAnyWaveNumberListener(System.Collections.Generic.List<ICarAnyWaveNumberListener> newValue) {
        var index = CarComponentsLookup.CarAnyWaveNumberListener;
        // Assigning value prevents a recycled instance from keeping an older list.
        var component = (CarAnyWaveNumberListenerComponent)CreateComponent(index, typeof(CarAnyWaveNumberListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarAnyWaveNumberListener(System.Collections.Generic.List<ICarAnyWaveNumberListener> newValue) {
        var index = CarComponentsLookup.CarAnyWaveNumberListener;
        var component = (CarAnyWaveNumberListenerComponent)CreateComponent(index, typeof(CarAnyWaveNumberListenerComponent));
        component.value = newValue;
        // Adds the component if it is absent, otherwise replaces it and returns the previous
        // instance to the pool.
        ReplaceComponent(index, component);
    }

    public void RemoveCarAnyWaveNumberListener() {
        RemoveComponent(CarComponentsLookup.CarAnyWaveNumberListener);
    }

    public void AddCarAnyWaveNumberListener(ICarAnyWaveNumberListener value) {
        // Reuses the attached list by reference instead of copying it; only a missing component
        // leads to a fresh list.
        var listeners = hasCarAnyWaveNumberListener
            ? carAnyWaveNumberListener.value
            : new System.Collections.Generic.List<ICarAnyWaveNumberListener>();
        listeners.Add(value);
        ReplaceCarAnyWaveNumberListener(listeners);
    }

    public void RemoveCarAnyWaveNumberListener(ICarAnyWaveNumberListener value, bool removeComponentWhenEmpty = true) {
        var listeners = carAnyWaveNumberListener.value;
        // List.Remove takes out just the first equal entry and ignores a value that is not
        // present.
        listeners.Remove(value);
        // When removeComponentWhenEmpty is false, an emptied list stays on the entity through the
        // Replace branch.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarAnyWaveNumberListener();
        } else {
            ReplaceCarAnyWaveNumberListener(listeners);
        }
    }
}
