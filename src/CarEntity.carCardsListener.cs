public sealed partial class CarEntity {

    /// <summary>
    /// Throws when the entity has no such component; check hasCarCardsListener.
    /// </summary>
    public CarCardsListenerComponent carCardsListener { get { return (CarCardsListenerComponent)GetComponent(CarComponentsLookup.CarCardsListener); } }
    public bool hasCarCardsListener { get { return HasComponent(CarComponentsLookup.CarCardsListener); } }

    public void AddCarCardsListener(System.Collections.Generic.List<ICarCardsListener> newValue) {
        var index = CarComponentsLookup.CarCardsListener;
        // value is assigned so a pooled instance cannot keep a stale list.
        var component = (CarCardsListenerComponent)CreateComponent(index, typeof(CarCardsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarCardsListener(System.Collections.Generic.List<ICarCardsListener> newValue) {
        var index = CarComponentsLookup.CarCardsListener;
        var component = (CarCardsListenerComponent)CreateComponent(index, typeof(CarCardsListenerComponent));
        component.value = newValue;
        // Adds the component if it is absent; otherwise replaces it and sends the old instance
        // back to the pool.
        ReplaceComponent(index, component);
    }

    public void RemoveCarCardsListener() {
        RemoveComponent(CarComponentsLookup.CarCardsListener);
    }

    public void AddCarCardsListener(ICarCardsListener value) {
        // The attached list is grown in place, not copied; a new list is made only for the first
        // listener.
        var listeners = hasCarCardsListener
            ? carCardsListener.value
            : new System.Collections.Generic.List<ICarCardsListener>();
        // Adding the same listener twice registers it twice.
        listeners.Add(value);
        ReplaceCarCardsListener(listeners);
    }

    public void RemoveCarCardsListener(ICarCardsListener value, bool removeComponentWhenEmpty = true) {
        // Throws if no listener component is present.
        var listeners = carCardsListener.value;
        listeners.Remove(value);
        // The component is detached only when the list ends up empty and removeComponentWhenEmpty
        // is true.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarCardsListener();
        } else {
            ReplaceCarCardsListener(listeners);
        }
    }
}
