public sealed partial class CarEntity {

    /// <summary>
    /// Throws through Entitas GetComponent when the component is absent; check
    /// hasCarTimeRemainingRemovedListener before reading.
    /// </summary>
    public CarTimeRemainingRemovedListenerComponent carTimeRemainingRemovedListener { get { return (CarTimeRemainingRemovedListenerComponent)GetComponent(CarComponentsLookup.CarTimeRemainingRemovedListener); } }
    public bool hasCarTimeRemainingRemovedListener { get { return HasComponent(CarComponentsLookup.CarTimeRemainingRemovedListener); } }

    public void AddCarTimeRemainingRemovedListener(System.Collections.Generic.List<ICarTimeRemainingRemovedListener> newValue) {
        var index = CarComponentsLookup.CarTimeRemainingRemovedListener;
        // A recycled component may still reference an earlier list, which the assignment below
        // replaces.
        var component = (CarTimeRemainingRemovedListenerComponent)CreateComponent(index, typeof(CarTimeRemainingRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarTimeRemainingRemovedListener(System.Collections.Generic.List<ICarTimeRemainingRemovedListener> newValue) {
        var index = CarComponentsLookup.CarTimeRemainingRemovedListener;
        var component = (CarTimeRemainingRemovedListenerComponent)CreateComponent(index, typeof(CarTimeRemainingRemovedListenerComponent));
        component.value = newValue;
        // Adds the component when it is missing; when it is present, swaps in this instance, pools
        // the old one and notifies groups watching this index.
        ReplaceComponent(index, component);
    }

    public void RemoveCarTimeRemainingRemovedListener() {
        RemoveComponent(CarComponentsLookup.CarTimeRemainingRemovedListener);
    }

    public void AddCarTimeRemainingRemovedListener(ICarTimeRemainingRemovedListener value) {
        // The attached list is reused and grown in place; a new one is created only when no
        // component exists.
        var listeners = hasCarTimeRemainingRemovedListener
            ? carTimeRemainingRemovedListener.value
            : new System.Collections.Generic.List<ICarTimeRemainingRemovedListener>();
        // Duplicates are stored, so one listener added twice needs two removals.
        listeners.Add(value);
        ReplaceCarTimeRemainingRemovedListener(listeners);
    }

    public void RemoveCarTimeRemainingRemovedListener(ICarTimeRemainingRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = carTimeRemainingRemovedListener.value;
        // List.Remove drops just the first equal entry and silently ignores a value that was never
        // added.
        listeners.Remove(value);
        // Passing false keeps an empty list attached rather than removing the component.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarTimeRemainingRemovedListener();
        } else {
            ReplaceCarTimeRemainingRemovedListener(listeners);
        }
    }
}
