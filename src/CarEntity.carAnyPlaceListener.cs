public sealed partial class CarEntity {

    /// <summary>
    /// Entitas throws on reading a missing component, so check hasCarAnyPlaceListener first.
    /// </summary>
    public CarAnyPlaceListenerComponent carAnyPlaceListener { get { return (CarAnyPlaceListenerComponent)GetComponent(CarComponentsLookup.CarAnyPlaceListener); } }
    public bool hasCarAnyPlaceListener { get { return HasComponent(CarComponentsLookup.CarAnyPlaceListener); } }

    public void AddCarAnyPlaceListener(System.Collections.Generic.List<ICarAnyPlaceListener> newValue) {
        var index = CarComponentsLookup.CarAnyPlaceListener;
        // A recycled instance may hold a previous list, so value is always set.
        var component = (CarAnyPlaceListenerComponent)CreateComponent(index, typeof(CarAnyPlaceListenerComponent));
        component.value = newValue;
        // Throws if a listener component already exists; ReplaceCarAnyPlaceListener adds or swaps.
        AddComponent(index, component);
    }

    public void ReplaceCarAnyPlaceListener(System.Collections.Generic.List<ICarAnyPlaceListener> newValue) {
        var index = CarComponentsLookup.CarAnyPlaceListener;
        var component = (CarAnyPlaceListenerComponent)CreateComponent(index, typeof(CarAnyPlaceListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCarAnyPlaceListener() {
        RemoveComponent(CarComponentsLookup.CarAnyPlaceListener);
    }

    public void AddCarAnyPlaceListener(ICarAnyPlaceListener value) {
        // Extends the attached list if there is one; otherwise starts a new empty list for the
        // first listener.
        var listeners = hasCarAnyPlaceListener
            ? carAnyPlaceListener.value
            : new System.Collections.Generic.List<ICarAnyPlaceListener>();
        listeners.Add(value);
        ReplaceCarAnyPlaceListener(listeners);
    }

    public void RemoveCarAnyPlaceListener(ICarAnyPlaceListener value, bool removeComponentWhenEmpty = true) {
        // The getter throws if no listener component is attached, so removal needs an earlier add.
        var listeners = carAnyPlaceListener.value;
        listeners.Remove(value);
        // Count reaching 0 detaches the component only while removeComponentWhenEmpty is true.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarAnyPlaceListener();
        } else {
            ReplaceCarAnyPlaceListener(listeners);
        }
    }
}
