public sealed partial class CarEntity {

    /// <summary>
    /// Throws when the entity has no such component.
    /// </summary>
    public CarAnyPlayerListenerComponent carAnyPlayerListener { get { return (CarAnyPlayerListenerComponent)GetComponent(CarComponentsLookup.CarAnyPlayerListener); } }
    public bool hasCarAnyPlayerListener { get { return HasComponent(CarComponentsLookup.CarAnyPlayerListener); } }

    public void AddCarAnyPlayerListener(System.Collections.Generic.List<ICarAnyPlayerListener> newValue) {
        var index = CarComponentsLookup.CarAnyPlayerListener;
        // Setting value here keeps a pooled instance from carrying over its previous list.
        var component = (CarAnyPlayerListenerComponent)CreateComponent(index, typeof(CarAnyPlayerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarAnyPlayerListener(System.Collections.Generic.List<ICarAnyPlayerListener> newValue) {
        var index = CarComponentsLookup.CarAnyPlayerListener;
        var component = (CarAnyPlayerListenerComponent)CreateComponent(index, typeof(CarAnyPlayerListenerComponent));
        component.value = newValue;
        // Adds the component if it is absent; otherwise the new instance replaces the old one,
        // which goes back to the pool, and watching groups are notified.
        ReplaceComponent(index, component);
    }

    public void RemoveCarAnyPlayerListener() {
        RemoveComponent(CarComponentsLookup.CarAnyPlayerListener);
    }

    public void AddCarAnyPlayerListener(ICarAnyPlayerListener value) {
        var listeners = hasCarAnyPlayerListener
            ? carAnyPlayerListener.value
            : new System.Collections.Generic.List<ICarAnyPlayerListener>();
        // List.Add keeps duplicates, so a listener added twice stays registered once after a
        // single Remove.
        listeners.Add(value);
        // Replacing with the same list reference still counts as a component change for Entitas.
        ReplaceCarAnyPlayerListener(listeners);
    }

    public void RemoveCarAnyPlayerListener(ICarAnyPlayerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = carAnyPlayerListener.value;
        // A value not in the list is skipped silently, but the component is still replaced
        // afterwards.
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarAnyPlayerListener();
        } else {
            ReplaceCarAnyPlayerListener(listeners);
        }
    }
}
