public sealed partial class CarEntity {

    /// <summary>
    /// Throws when there is no listener component; check hasCarActiveListener first.
    /// </summary>
    public CarActiveListenerComponent carActiveListener { get { return (CarActiveListenerComponent)GetComponent(CarComponentsLookup.CarActiveListener); } }
    public bool hasCarActiveListener { get { return HasComponent(CarComponentsLookup.CarActiveListener); } }

    public void AddCarActiveListener(System.Collections.Generic.List<ICarActiveListener> newValue) {
        var index = CarComponentsLookup.CarActiveListener;
        // Pooled instances can hold a previous list, so value is set before the component is
        // attached.
        var component = (CarActiveListenerComponent)CreateComponent(index, typeof(CarActiveListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarActiveListener(System.Collections.Generic.List<ICarActiveListener> newValue) {
        var index = CarComponentsLookup.CarActiveListener;
        var component = (CarActiveListenerComponent)CreateComponent(index, typeof(CarActiveListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCarActiveListener() {
        RemoveComponent(CarComponentsLookup.CarActiveListener);
    }

    public void AddCarActiveListener(ICarActiveListener value) {
        // When the component exists, its list is extended in place rather than copied, so anyone
        // holding that list sees the new entry.
        var listeners = hasCarActiveListener
            ? carActiveListener.value
            : new System.Collections.Generic.List<ICarActiveListener>();
        // Nothing stops duplicates, so the same listener added twice is stored twice.
        listeners.Add(value);
        ReplaceCarActiveListener(listeners);
    }

    public void RemoveCarActiveListener(ICarActiveListener value, bool removeComponentWhenEmpty = true) {
        // Throws if the entity has no listener component.
        var listeners = carActiveListener.value;
        listeners.Remove(value);
        // The component is dropped only when the list ends up empty and removeComponentWhenEmpty
        // is left true.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarActiveListener();
        } else {
            ReplaceCarActiveListener(listeners);
        }
    }
}
