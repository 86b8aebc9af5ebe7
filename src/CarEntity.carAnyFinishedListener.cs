public sealed partial class CarEntity {

    /// <summary>
    /// Throws if the entity has no such component; guard with hasCarAnyFinishedListener.
    /// </summary>
    public CarAnyFinishedListenerComponent carAnyFinishedListener { get { return (CarAnyFinishedListenerComponent)GetComponent(CarComponentsLookup.CarAnyFinishedListener); } }
    public bool hasCarAnyFinishedListener { get { return HasComponent(CarComponentsLookup.CarAnyFinishedListener); } }

    public void AddCarAnyFinishedListener(System.Collections.Generic.List<ICarAnyFinishedListener> newValue) {
        var index = CarComponentsLookup.CarAnyFinishedListener;
        // value is assigned because CreateComponent may hand back a pooled instance with a stale
        // list.
        var component = (CarAnyFinishedListenerComponent)CreateComponent(index, typeof(CarAnyFinishedListenerComponent));
        component.value = newValue;
        // Throws if the component already exists; the single-listener Add goes through Replace and
        // avoids this.
        AddComponent(index, component);
    }

    public void ReplaceCarAnyFinishedListener(System.Collections.Generic.List<ICarAnyFinishedListener> newValue) {
        var index = CarComponentsLookup.CarAnyFinishedListener;
        var component = (CarAnyFinishedListenerComponent)CreateComponent(index, typeof(CarAnyFinishedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCarAnyFinishedListener() {
        RemoveComponent(CarComponentsLookup.CarAnyFinishedListener);
    }

    public void AddCarAnyFinishedListener(ICarAnyFinishedListener value) {
        var listeners = hasCarAnyFinishedListener
            ? carAnyFinishedListener.value
            : new System.Collections.Generic.List<ICarAnyFinishedListener>();
        listeners.Add(value);
        // Replace is called with the same list so Entitas still sees a component change on this
        // entity.
        ReplaceCarAnyFinishedListener(listeners);
    }

    public void RemoveCarAnyFinishedListener(ICarAnyFinishedListener value, bool removeComponentWhenEmpty = true) {
        // Throws before removing anything if the listener component is missing.
        var listeners = carAnyFinishedListener.value;
        listeners.Remove(value);
        // Example: one listener registered and then removed leaves Count 0, so the component is
        // detached by default.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarAnyFinishedListener();
        } else {
            ReplaceCarAnyFinishedListener(listeners);
        }
    }
}
