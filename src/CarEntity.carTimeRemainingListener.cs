public sealed partial class CarEntity {

    /// <summary>
    /// Throws when the component is missing; read hasCarTimeRemainingListener first.
    /// </summary>
    public CarTimeRemainingListenerComponent carTimeRemainingListener { get { return (CarTimeRemainingListenerComponent)GetComponent(CarComponentsLookup.CarTimeRemainingListener); } }
    public bool hasCarTimeRemainingListener { get { return HasComponent(CarComponentsLookup.CarTimeRemainingListener); } }

    public void AddCarTimeRemainingListener(System.Collections.Generic.List<ICarTimeRemainingListener> newValue) {
        var index = CarComponentsLookup.CarTimeRemainingListener;
        // value is assigned because a pooled instance may keep a previous list.
        var component = (CarTimeRemainingListenerComponent)CreateComponent(index, typeof(CarTimeRemainingListenerComponent));
        component.value = newValue;
        // Throws if the component is already present; the single-listener Add uses Replace to
        // avoid that.
        AddComponent(index, component);
    }

    public void ReplaceCarTimeRemainingListener(System.Collections.Generic.List<ICarTimeRemainingListener> newValue) {
        var index = CarComponentsLookup.CarTimeRemainingListener;
        var component = (CarTimeRemainingListenerComponent)CreateComponent(index, typeof(CarTimeRemainingListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCarTimeRemainingListener() {
        RemoveComponent(CarComponentsLookup.CarTimeRemainingListener);
    }

    public void AddCarTimeRemainingListener(ICarTimeRemainingListener value) {
        // Reuses the attached list by reference; an entity without the component starts a new
        // empty list.
        var listeners = hasCarTimeRemainingListener
            ? carTimeRemainingListener.value
            : new System.Collections.Generic.List<ICarTimeRemainingListener>();
        listeners.Add(value);
        // Replace runs even though the list changed in place, so Entitas sees a change on this
        // entity.
        ReplaceCarTimeRemainingListener(listeners);
    }

    public void RemoveCarTimeRemainingListener(ICarTimeRemainingListener value, bool removeComponentWhenEmpty = true) {
        // Throws if no listener component is attached.
        var listeners = carTimeRemainingListener.value;
        listeners.Remove(value);
        // The component is removed only when Count is 0 and removeComponentWhenEmpty is true.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarTimeRemainingListener();
        } else {
            ReplaceCarTimeRemainingListener(listeners);
        }
    }
}
