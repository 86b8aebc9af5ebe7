public sealed partial class CarEntity {

    /// <summary>
    /// Reading without the component throws in Entitas GetComponent; test
    /// hasCarAnySlotHandlerListener first.
    /// </summary>
    public CarAnySlotHandlerListenerComponent carAnySlotHandlerListener { get { return (CarAnySlotHandlerListenerComponent)GetComponent(CarComponentsLookup.CarAnySlotHandlerListener); } }
    public bool hasCarAnySlotHandlerListener { get { return HasComponent(CarComponentsLookup.CarAnySlotHandlerListener); } }

    public void AddCarAnySlotHandlerListener(System.Collections.Generic.List<ICarAnySlotHandlerListener> newValue) {
        var index = CarComponentsLookup.CarAnySlotHandlerListener;
        // CreateComponent can return a pooled instance with an old list, so value is overwritten
        // before attaching.
        var component = (CarAnySlotHandlerListenerComponent)CreateComponent(index, typeof(CarAnySlotHandlerListenerComponent));
        component.value = newValue;
        // Throws when the component is already on the entity; the Replace method covers both
        // cases.
        AddComponent(index, component);
    }

    public void ReplaceCarAnySlotHandlerListener(System.Collections.Generic.List<ICarAnySlotHandlerListener> newValue) {
        var index = CarComponentsLookup.CarAnySlotHandlerListener;
        var component = (CarAnySlotHandlerListenerComponent)CreateComponent(index, typeof(CarAnySlotHandlerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCarAnySlotHandlerListener() {
        RemoveComponent(CarComponentsLookup.CarAnySlotHandlerListener);
    }

    public void AddCarAnySlotHandlerListener(ICarAnySlotHandlerListener value) {
        // The existing list is reused and grown in place; a new list is built only for the first
        // listener.
        var listeners = hasCarAnySlotHandlerListener
            ? carAnySlotHandlerListener.value
            : new System.Collections.Generic.List<ICarAnySlotHandlerListener>();
        listeners.Add(value);
        ReplaceCarAnySlotHandlerListener(listeners);
    }

    public void RemoveCarAnySlotHandlerListener(ICarAnySlotHandlerListener value, bool removeComponentWhenEmpty = true) {
        // Throws if no listener component exists when this is called.
        var listeners = carAnySlotHandlerListener.value;
        listeners.Remove(value);
        // Leaving removeComponentWhenEmpty true detaches the component once the last listener
        // goes; false keeps an empty list attached.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarAnySlotHandlerListener();
        } else {
            ReplaceCarAnySlotHandlerListener(listeners);
        }
    }
}
