public sealed partial class CarEntity {

    /// <summary>
    /// Throws when the component is missing; guard with hasCarDestroyedListener.
    /// </summary>
    public CarDestroyedListenerComponent carDestroyedListener { get { return (CarDestroyedListenerComponent)GetComponent(CarComponentsLookup.CarDestroyedListener); } }
    public bool hasCarDestroyedListener { get { return HasComponent(CarComponentsLookup.CarDestroyedListener); } }

    public void AddCarDestroyedListener(System.Collections.Generic.List<ICarDestroyedListener> newValue) {
        var index = CarComponentsLookup.CarDestroyedListener;
        // value is set on every call so a pooled instance cannot keep a previous list.
        var component = (CarDestroyedListenerComponent)CreateComponent(index, typeof(CarDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarDestroyedListener(System.Collections.Generic.List<ICarDestroyedListener> newValue) {
        var index = CarComponentsLookup.CarDestroyedListener;
        var component = (CarDestroyedListenerComponent)CreateComponent(index, typeof(CarDestroyedListenerComponent));
        component.value = newValue;
        // Adds the component when it is absent; otherwise swaps instances, returns the old one to
        // the pool and notifies groups on this index.
        ReplaceComponent(index, component);
    }

    public void RemoveCarDestroyedListener() {
        RemoveComponent(CarComponentsLookup.CarDestroyedListener);
    }

    public void AddCarDestroyedListener(ICarDestroyedListener value) {
        // The list attached to the entity is extended in place; no copy is made.
        var listeners = hasCarDestroyedListener
            ? carDestroyedListener.value
            : new System.Collections.Generic.List<ICarDestroyedListener>();
        listeners.Add(value);
        ReplaceCarDestroyedListener(listeners);
    }

    public void RemoveCarDestroyedListener(ICarDestroyedListener value, bool removeComponentWhenEmpty = true) {
        // Throws if no listener component exists.
        var listeners = carDestroyedListener.value;
        // Only the first equal entry goes; an unknown value leaves the list unchanged, and the
        // component is still replaced.
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarDestroyedListener();
        } else {
            ReplaceCarDestroyedListener(listeners);
        }
    }
}
