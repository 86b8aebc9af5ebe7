public sealed partial class CarEntity {

    /// <summary>
    /// Throws when the component is missing; check hasCarImpulseListener first.
    /// </summary>
    public CarImpulseListenerComponent carImpulseListener { get { return (CarImpulseListenerComponent)GetComponent(CarComponentsLookup.CarImpulseListener); } }
    public bool hasCarImpulseListener { get { return HasComponent(CarComponentsLookup.CarImpulseListener); } }

    public void AddCarImpulseListener(System.Collections.Generic.List<ICarImpulseListener> newValue) {
        var index = CarComponentsLookup.CarImpulseListener;
        // value is set because pooled components can keep an earlier list.
        var component = (CarImpulseListenerComponent)CreateComponent(index, typeof(CarImpulseListenerComponent));
        component.value = newValue;
        // Throws if the component is already attached; the single-listener overload goes through
        // Replace instead.
        AddComponent(index, component);
    }

    public void ReplaceCarImpulseListener(System.Collections.Generic.List<ICarImpulseListener> newValue) {
        var index = CarComponentsLookup.CarImpulseListener;
        var component = (CarImpulseListenerComponent)CreateComponent(index, typeof(CarImpulseListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCarImpulseListener() {
        RemoveComponent(CarComponentsLookup.CarImpulseListener);
    }

    public void AddCarImpulseListener(ICarImpulseListener value) {
        // Grows the attached list in place, not a copy; a fresh list is made only when none
        // exists.
        var listeners = hasCarImpulseListener
            ? carImpulseListener.value
            : new System.Collections.Generic.List<ICarImpulseListener>();
        listeners.Add(value);
        // Replace runs with the same list so that Entitas still registers a change.
        ReplaceCarImpulseListener(listeners);
    }

    public void RemoveCarImpulseListener(ICarImpulseListener value, bool removeComponentWhenEmpty = true) {
        // Throws if no listener component exists.
        var listeners = carImpulseListener.value;
        // Only the first matching entry is removed; an unknown value changes nothing.
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarImpulseListener();
        } else {
            ReplaceCarImpulseListener(listeners);
        }
    }
}
