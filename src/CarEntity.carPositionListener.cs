public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasCarPositionListener is false.
    /// </summary>
    public CarPositionListenerComponent carPositionListener { get { return (CarPositionListenerComponent)GetComponent(CarComponentsLookup.CarPositionListener); } }
    public bool hasCarPositionListener { get { return HasComponent(CarComponentsLookup.CarPositionListener); } }

    public void AddCarPositionListener(System.Collections.Generic.List<ICarPositionListener> newValue) {
        var index = CarComponentsLookup.CarPositionListener;
        // A pooled instance may hold an earlier list, so value is assigned before attaching.
        var component = (CarPositionListenerComponent)CreateComponent(index, typeof(CarPositionListenerComponent));
        component.value = newValue;
        // Throws if the component already exists; ReplaceCarPositionListener adds or swaps.
        AddComponent(index, component);
    }

    public void ReplaceCarPositionListener(System.Collections.Generic.List<ICarPositionListener> newValue) {
        var index = CarComponentsLookup.CarPositionListener;
        var component = (CarPositionListenerComponent)CreateComponent(index, typeof(CarPositionListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCarPositionListener() {
        RemoveComponent(CarComponentsLookup.CarPositionListener);
    }

    public void AddCarPositionListener(ICarPositionListener value) {
        // Grows the attached list in place rather than a copy; with no component, a fresh list is
        // made.
        var listeners = hasCarPositionListener
            ? carPositionListener.value
            : new System.Collections.Generic.List<ICarPositionListener>();
        listeners.Add(value);
        // Replacing with the same list still makes Entitas register a component change.
        ReplaceCarPositionListener(listeners);
    }

    public void RemoveCarPositionListener(ICarPositionListener value, bool removeComponentWhenEmpty = true) {
        // Throws if no listener component is attached.
        var listeners = carPositionListener.value;
        listeners.Remove(value);
        // Example: with two listeners both removed, Count is 0 and the component is detached by
        // default.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarPositionListener();
        } else {
            ReplaceCarPositionListener(listeners);
        }
    }
}
