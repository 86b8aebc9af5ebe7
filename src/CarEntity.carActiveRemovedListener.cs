public sealed partial class CarEntity {

    /// <summary>
    /// Throws when the component is absent, like other Entitas component getters; use
    /// hasCarActiveRemovedListener.
    /// </summary>
    public CarActiveRemovedListenerComponent carActiveRemovedListener { get { return (CarActiveRemovedListenerComponent)GetComponent(CarComponentsLookup.CarActiveRemovedListener); } }
    public bool hasCarActiveRemovedListener { get { return HasComponent(CarComponentsLookup.CarActiveRemovedListener); } }

    public void AddCarActiveRemovedListener(System.Collections.Generic.List<ICarActiveRemovedListener> newValue) {
        var index = CarComponentsLookup.CarActiveRemovedListener;
        // A recycled instance may hold an old list, which the next line overwrites.
        var component = (CarActiveRemovedListenerComponent)CreateComponent(index, typeof(CarActiveRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarActiveRemovedListener(System.Collections.Generic.List<ICarActiveRemovedListener> newValue) {
        var index = CarComponentsLookup.CarActiveRemovedListener;
        var component = (CarActiveRemovedListenerComponent)CreateComponent(index, typeof(CarActiveRemovedListenerComponent));
        component.value = newValue;
        // Adds the component when it is missing; when it is present, swaps in this one, returns
        // the old one to the pool and notifies watching groups.
        ReplaceComponent(index, component);
    }

    public void RemoveCarActiveRemovedListener() {
        RemoveComponent(CarComponentsLookup.CarActiveRemovedListener);
    }

    public void AddCarActiveRemovedListener(ICarActiveRemovedListener value) {
        // Reuses the attached list by reference; only an entity without the component gets a new
        // empty list.
        var listeners = hasCarActiveRemovedListener
            ? carActiveRemovedListener.value
            : new System.Collections.Generic.List<ICarActiveRemovedListener>();
        listeners.Add(value);
        ReplaceCarActiveRemovedListener(listeners);
    }

    public void RemoveCarActiveRemovedListener(ICarActiveRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = carActiveRemovedListener.value;
        // List.Remove removes just the first equal entry and silently skips a value that was never
        // added.
        listeners.Remove(value);
        // With removeComponentWhenEmpty false, an empty list stays attached and the component is
        // replaced instead.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarActiveRemovedListener();
        } else {
            ReplaceCarActiveRemovedListener(listeners);
        }
    }
}
