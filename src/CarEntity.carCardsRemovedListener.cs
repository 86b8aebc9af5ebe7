public sealed partial class CarEntity {

    /// <summary>
    /// Throws through Entitas GetComponent when the component is absent; use
    /// hasCarCardsRemovedListener first.
    /// </summary>
    public CarCardsRemovedListenerComponent carCardsRemovedListener { get { return (CarCardsRemovedListenerComponent)GetComponent(CarComponentsLookup.CarCardsRemovedListener); } }
    public bool hasCarCardsRemovedListener { get { return HasComponent(CarComponentsLookup.CarCardsRemovedListener); } }

    public void AddCarCardsRemovedListener(System.Collections.Generic.List<ICarCardsRemovedListener> newValue) {
        var index = CarComponentsLookup.CarCardsRemovedListener;
        // A recycled instance may still hold an earlier list, which the next line overwrites.
        var component = (CarCardsRemovedListenerComponent)CreateComponent(index, typeof(CarCardsRemovedListenerComponent));
        component.value = newValue;
        // Throws if the component is already attached; ReplaceCarCardsRemovedListener adds or
        // updates.
        AddComponent(index, component);
    }

    public void ReplaceCarCardsRemovedListener(System.Collections.Generic.List<ICarCardsRemovedListener> newValue) {
        var index = CarComponentsLookup.CarCardsRemovedListener;
        var component = (CarCardsRemovedListenerComponent)CreateComponent(index, typeof(CarCardsRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCarCardsRemovedListener() {
        RemoveComponent(CarComponentsLookup.CarCardsRemovedListener);
    }

    public void AddCarCardsRemovedListener(ICarCardsRemovedListener value) {
        var listeners = hasCarCardsRemovedListener
            ? carCardsRemovedListener.value
            : new System.Collections.Generic.List<ICarCardsRemovedListener>();
        listeners.Add(value);
        // Called even though the list changed in place, so that Entitas records a change for this
        // entity.
        ReplaceCarCardsRemovedListener(listeners);
    }

    public void RemoveCarCardsRemovedListener(ICarCardsRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = carCardsRemovedListener.value;
        // Removes only the first match; a listener that was never added leaves the list as it was.
        listeners.Remove(value);
        // Example: removing the only listener gives Count 0, so by default the component is
        // removed rather than replaced.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarCardsRemovedListener();
        } else {
            ReplaceCarCardsRemovedListener(listeners);
        }
    }
}
