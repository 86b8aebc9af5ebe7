public sealed partial class CarEntity {

    /// <summary>
    /// Throws when the entity lacks this component; guard with hasCarAnyUiHandlerListener.
    /// </summary>
    public CarAnyUiHandlerListenerComponent carAnyUiHandlerListener { get { return (CarAnyUiHandlerListenerComponent)GetComponent(CarComponentsLookup.CarAnyUiHandlerListener); } }
    public bool hasCarAnyUiHandlerListener { get { return HasComponent(CarComponentsLookup.CarAnyUiHandlerListener); } }

    public void AddCarAnyUiHandlerListener(System.Collections.Generic.List<ICarAnyUiHandlerListener> newValue) {
        var index = CarComponentsLookup.CarAnyUiHandlerListener;
        // value is set on every call because pooled components can hold a previous list.
        var component = (CarAnyUiHandlerListenerComponent)CreateComponent(index, typeof(CarAnyUiHandlerListenerComponent));
        component.value = newValue;
        // Throws if the component is already attached; ReplaceCarAnyUiHandlerListener adds or
        // updates.
        AddComponent(index, component);
    }

    public void ReplaceCarAnyUiHandlerListener(System.Collections.Generic.List<ICarAnyUiHandlerListener> newValue) {
        var index = CarComponentsLookup.CarAnyUiHandlerListener;
        var component = (CarAnyUiHandlerListenerComponent)CreateComponent(index, typeof(CarAnyUiHandlerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCarAnyUiHandlerListener() {
        RemoveComponent(CarComponentsLookup.CarAnyUiHandlerListener);
    }

    public void AddCarAnyUiHandlerListener(ICarAnyUiHandlerListener value) {
        var listeners = hasCarAnyUiHandlerListener
            ? carAnyUiHandlerListener.value
            : new System.Collections.Generic.List<ICarAnyUiHandlerListener>();
        // A listener added twice is kept twice.
        listeners.Add(value);
        // Even with the list changed in place, replacing the component makes Entitas register a
        // change on this entity.
        ReplaceCarAnyUiHandlerListener(listeners);
    }

    public void RemoveCarAnyUiHandlerListener(ICarAnyUiHandlerListener value, bool removeComponentWhenEmpty = true) {
        // Throws through the getter when no listener component is present.
        var listeners = carAnyUiHandlerListener.value;
        listeners.Remove(value);
        // Example: with two listeners, removing one leaves Count 1, so the component is replaced,
        // not removed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarAnyUiHandlerListener();
        } else {
            ReplaceCarAnyUiHandlerListener(listeners);
        }
    }
}
