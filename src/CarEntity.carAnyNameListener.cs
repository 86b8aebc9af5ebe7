public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasCarAnyNameListener is false.
    /// </summary>
    public CarAnyNameListenerComponent carAnyNameListener { get { return (CarAnyNameListenerComponent)GetComponent(CarComponentsLookup.CarAnyNameListener); } }
    public bool hasCarAnyNameListener { get { return HasComponent(CarComponentsLookup.CarAnyNameListener); } }

    public void AddCarAnyNameListener(System.Collections.Generic.List<ICarAnyNameListener> newValue) {
        var index = CarComponentsLookup.CarAnyNameListener;
        // A pooled component may still carry an earlier list, hence the assignment below.
        var component = (CarAnyNameListenerComponent)CreateComponent(index, typeof(CarAnyNameListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarAnyNameListener(System.Collections.Generic.List<ICarAnyNameListener> newValue) {
        var index = CarComponentsLookup.CarAnyNameListener;
        var component = (CarAnyNameListenerComponent)CreateComponent(index, typeof(CarAnyNameListenerComponent));
        component.value = newValue;
        // Handles both cases: adds when the component is missing, otherwise replaces it and pushes
        // the old one into the pool.
        ReplaceComponent(index, component);
    }

    public void RemoveCarAnyNameListener() {
        RemoveComponent(CarComponentsLookup.CarAnyNameListener);
    }

    public void AddCarAnyNameListener(ICarAnyNameListener value) {
        // The list is shared with the attached component and changed in place; it is not copied.
        var listeners = hasCarAnyNameListener
            ? carAnyNameListener.value
            : new System.Collections.Generic.List<ICarAnyNameListener>();
        // Duplicates are allowed, so adding one listener twice stores it twice.
        listeners.Add(value);
        ReplaceCarAnyNameListener(listeners);
    }

    public void RemoveCarAnyNameListener(ICarAnyNameListener value, bool removeComponentWhenEmpty = true) {
        var listeners = carAnyNameListener.value;
        // Only the first matching entry is removed; an unknown value leaves the list unchanged.
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarAnyNameListener();
        } else {
            ReplaceCarAnyNameListener(listeners);
        }
    }
}
