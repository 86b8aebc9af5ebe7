public sealed partial class CarEntity {

    /// <summary>
    /// Throws if hasCarAnySlotHandlerRemovedListener is false, as Entitas GetComponent does for any
    /// missing index.
    /// </summary>
    public CarAnySlotHandlerRemovedListenerComponent carAnySlotHandlerRemovedListener { get { return (CarAnySlotHandlerRemovedListenerComponent)GetComponent(CarComponentsLookup.CarAnySlotHandlerRemovedListener); } }
    public bool hasCarAnySlotHandlerRemovedListener { get { return HasComponent(CarComponentsLookup.CarAnySlotHandlerRemovedListener); } }

    public void AddCarAnySlotHandlerRemovedListener(System.Collections.Generic.List<ICarAnySlotHandlerRemovedListener> newValue) {
        var index = CarComponentsLookup.CarAnySlotHandlerRemovedListener;
        // A pooled instance may still reference an earlier list, which the assignment below
        // replaces.
        var component = (CarAnySlotHandlerRemovedListenerComponent)CreateComponent(index, typeof(CarAnySlotHandlerRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarAnySlotHandlerRemovedListener(System.Collections.Generic.List<ICarAnySlotHandlerRemovedListener> newValue) {
        var index = CarComponentsLookup.CarAnySlotHandlerRemovedListener;
        var component = (CarAnySlotHandlerRemovedListenerComponent)CreateComponent(index, typeof(CarAnySlotHandlerRemovedListenerComponent));
        component.value = newValue;
        // Adds the component when it is missing; when it is present, swaps in this instance,
        // returns the old one to the pool and notifies groups on this index.
        ReplaceComponent(index, component);
    }

    public void RemoveCarAnySlotHandlerRemovedListener() {
        RemoveComponent(CarComponentsLookup.CarAnySlotHandlerRemovedListener);
    }

    public void AddCarAnySlotHandlerRemovedListener(ICarAnySlotHandlerRemovedListener value) {
        // Takes the attached list by reference, so the add below changes the very list the current
        // component holds.
        var listeners = hasCarAnySlotHandlerRemovedListener
            ? carAnySlotHandlerRemovedListener.value
            : new System.Collections.Generic.List<ICarAnySlotHandlerRemovedListener>();
        // Duplicates are stored; adding one listener twice yields two entries.
        listeners.Add(value);
        ReplaceCarAnySlotHandlerRemovedListener(listeners);
    }

    public void RemoveCarAnySlotHandlerRemovedListener(ICarAnySlotHandlerRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = carAnySlotHandlerRemovedListener.value;
        // Removes only the first equal entry, and nothing if value was never registered.
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarAnySlotHandlerRemovedListener();
        } else {
            ReplaceCarAnySlotHandlerRemovedListener(listeners);
        }
    }
}
