public sealed partial class CarEntity {

    /// <summary>
    /// Throws if the component is absent; guard with hasCarHealthListener.
    /// </summary>
    public CarHealthListenerComponent carHealthListener { get { return (CarHealthListenerComponent)GetComponent(CarComponentsLookup.CarHealthListener); } }
    public bool hasCarHealthListener { get { return HasComponent(CarComponentsLookup.CarHealthListener); } }

    public void AddCarHealthListener(System.Collections.Generic.List<ICarHealthListener> newValue) {
        var index = CarComponentsLookup.CarHealthListener;
        // A recycled instance may carry an old list, so value is set before attaching.
        var component = (CarHealthListenerComponent)CreateComponent(index, typeof(CarHealthListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarHealthListener(System.Collections.Generic.List<ICarHealthListener> newValue) {
        var index = CarComponentsLookup.CarHealthListener;
        var component = (CarHealthListenerComponent)CreateComponent(index, typeof(CarHealthListenerComponent));
        component.value = newValue;
        // Adds the component when it is missing; otherwise replaces it and returns the old
        // instance to the pool.
        ReplaceComponent(index, component);
    }

    public void RemoveCarHealthListener() {
        RemoveComponent(CarComponentsLookup.CarHealthListener);
    }

    public void AddCarHealthListener(ICarHealthListener value) {
        // Uses the attached list by reference; only the first listener causes a new list.
        var listeners = hasCarHealthListener
            ? carHealthListener.value
            : new System.Collections.Generic.List<ICarHealthListener>();
        // Duplicates are allowed, so registering one listener twice stores it twice.
        listeners.Add(value);
        ReplaceCarHealthListener(listeners);
    }

    public void RemoveCarHealthListener(ICarHealthListener value, bool removeComponentWhenEmpty = true) {
        // Throws if no listener component is attached.
        var listeners = carHealthListener.value;
        listeners.Remove(value);
        // The component is detached only when Count reaches 0 and removeComponentWhenEmpty is
        // true.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarHealthListener();
        } else {
            ReplaceCarHealthListener(listeners);
        }
    }
}
