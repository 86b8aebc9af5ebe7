public sealed partial class CarEntity {

    /// <summary>
    /// Throws through Entitas GetComponent if the component is absent; guard with
    /// hasCarSortingOrderListener.
    /// </summary>
    public CarSortingOrderListenerComponent carSortingOrderListener { get { return (CarSortingOrderListenerComponent)GetComponent(CarComponentsLookup.CarSortingOrderListener); } }
    public bool hasCarSortingOrderListener { get { return HasComponent(CarComponentsLookup.CarSortingOrderListener); } }

    public void AddCarSortingOrderListener(System.Collections.Generic.List<ICarSortingOrderListener> newValue) {
        var index = CarComponentsLookup.CarSortingOrderListener;
        // A recycled instance may still hold an old list, which the next line overwrites.
        var component = (CarSortingOrderListenerComponent)CreateComponent(index, typeof(CarSortingOrderListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarSortingOrderListener(System.Collections.Generic.List<ICarSortingOrderListener> newValue) {
        var index = CarComponentsLookup.CarSortingOrderListener;
        var component = (CarSortingOrderListenerComponent)CreateComponent(index, typeof(CarSortingOrderListenerComponent));
        component.value = newValue;
        // Adds the component when it is missing; otherwise swaps in the new instance, pools the
        // old one and notifies groups watching this index.
        ReplaceComponent(index, component);
    }

    public void RemoveCarSortingOrderListener() {
        RemoveComponent(CarComponentsLookup.CarSortingOrderListener);
    }

    public void AddCarSortingOrderListener(ICarSortingOrderListener value) {
        // The attached list is taken by reference and changed in place, not copied.
        var listeners = hasCarSortingOrderListener
            ? carSortingOrderListener.value
            : new System.Collections.Generic.List<ICarSortingOrderListener>();
        // Duplicates are kept, so a listener added twice is stored twice.
        listeners.Add(value);
        ReplaceCarSortingOrderListener(listeners);
    }

    public void RemoveCarSortingOrderListener(ICarSortingOrderListener value, bool removeComponentWhenEmpty = true) {
        var listeners = carSortingOrderListener.value;
        // Only the first equal entry goes; a value never added is ignored.
        listeners.Remove(value);
        // With false passed, an emptied list stays attached through the Replace branch.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarSortingOrderListener();
        } else {
            ReplaceCarSortingOrderListener(listeners);
        }
    }
}
