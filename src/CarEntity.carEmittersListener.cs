public sealed partial class CarEntity {

    /// <summary>
    /// Throws when the entity lacks this component; check hasCarEmittersListener.
    /// </summary>
    public CarEmittersListenerComponent carEmittersListener { get { return (CarEmittersListenerComponent)GetComponent(CarComponentsLookup.CarEmittersListener); } }
    public bool hasCarEmittersListener { get { return HasComponent(CarComponentsLookup.CarEmittersListener); } }

    public void AddCarEmittersListener(System.Collections.Generic.List<ICarEmittersListener> newValue) {
        var index = CarComponentsLookup.CarEmittersListener;
        // Pooled instances may hold an old list, so value is always set.
        var component = (CarEmittersListenerComponent)CreateComponent(index, typeof(CarEmittersListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarEmittersListener(System.Collections.Generic.List<ICarEmittersListener> newValue) {
        var index = CarComponentsLookup.CarEmittersListener;
        var component = (CarEmittersListenerComponent)CreateComponent(index, typeof(CarEmittersListenerComponent));
        component.value = newValue;
        // Adds the component when it is missing; otherwise replaces it and returns the old
        // instance to the pool.
        ReplaceComponent(index, component);
    }

    public void RemoveCarEmittersListener() {
        RemoveComponent(CarComponentsLookup.CarEmittersListener);
    }

    public void AddCarEmittersListener(ICarEmittersListener value) {
        // Extends the existing list by reference, or starts a new one for the first listener.
        var listeners = hasCarEmittersListener
            ? carEmittersListener.value
            : new System.Collections.Generic.List<ICarEmittersListener>();
        // The same listener added twice is stored twice.
        listeners.Add(value);
        ReplaceCarEmittersListener(listeners);
    }

    public void RemoveCarEmittersListener(ICarEmittersListener value, bool removeComponentWhenEmpty = true) {
        // Throws if the listener component is absent.
        var listeners = carEmittersListener.value;
        listeners.Remove(value);
        // Example: removing one listener that was the only one leaves Count 0, and the component
        // is detached while removeComponentWhenEmpty is true.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarEmittersListener();
        } else {
            ReplaceCarEmittersListener(listeners);
        }
    }
}
