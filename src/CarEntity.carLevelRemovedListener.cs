public sealed partial class CarEntity {

    /// <summary>
    /// Throws through Entitas GetComponent when the component is absent; test
    /// hasCarLevelRemovedListener first.
    /// </summary>
    public CarLevelRemovedListenerComponent carLevelRemovedListener { get { return (CarLevelRemovedListenerComponent)GetComponent(CarComponentsLookup.CarLevelRemovedListener); } }
    public bool hasCarLevelRemovedListener { get { return HasComponent(CarComponentsLookup.CarLevelRemovedListener); } }

    public void AddCarLevelRemovedListener(System.Collections.Generic.List<ICarLevelRemovedListener> newValue) {
        var index = CarComponentsLookup.CarLevelRemovedListener;
        // Setting value keeps a recycled instance from carrying a previous list.
        var component = (CarLevelRemovedListenerComponent)CreateComponent(index, typeof(CarLevelRemovedListenerComponent));
        component.value = newValue;
        // Throws if the component already exists; ReplaceCarLevelRemovedListener adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceCarLevelRemovedListener(System.Collections.Generic.List<ICarLevelRemovedListener> newValue) {
        var index = CarComponentsLookup.CarLevelRemovedListener;
        var component = (CarLevelRemovedListenerComponent)CreateComponent(index, typeof(CarLevelRemovedListenerComponent));
        component.value = newValue;
        // Adds the component when it is missing; otherwise swaps instances, pools the old one and
        // notifies groups watching this index.
        ReplaceComponent(index, component);
    }

    public void RemoveCarLevelRemovedListener() {
        RemoveComponent(CarComponentsLookup.CarLevelRemovedListener);
    }

    public void AddCarLevelRemovedListener(ICarLevelRemovedListener value) {
        // Reuses the attached list by reference, so the Add below changes the list the current
        // component holds.
        var listeners = hasCarLevelRemovedListener
            ? carLevelRemovedListener.value
            : new System.Collections.Generic.List<ICarLevelRemovedListener>();
        listeners.Add(value);
        ReplaceCarLevelRemovedListener(listeners);
    }

    public void RemoveCarLevelRemovedListener(ICarLevelRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = carLevelRemovedListener.value;
        // List.Remove drops only the first equal entry and ignores a value that is not present.
        listeners.Remove(value);
        // Passing false keeps an empty list attached instead of removing the component.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarLevelRemovedListener();
        } else {
            ReplaceCarLevelRemovedListener(listeners);
        }
    }
}
