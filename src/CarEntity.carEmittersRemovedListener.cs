public sealed partial class CarEntity {

    /// <summary>
    /// Throws through Entitas GetComponent when the component is absent; read
    /// hasCarEmittersRemovedListener first.
    /// </summary>
    public CarEmittersRemovedListenerComponent carEmittersRemovedListener { get { return (CarEmittersRemovedListenerComponent)GetComponent(CarComponentsLookup.CarEmittersRemovedListener); } }
    public bool hasCarEmittersRemovedListener { get { return HasComponent(CarComponentsLookup.CarEmittersRemovedListener); } }

    public void AddCarEmittersRemovedListener(System.Collections.Generic.List<ICarEmittersRemovedListener> newValue) {
        var index = CarComponentsLookup.CarEmittersRemovedListener;
        // A pooled instance may still reference an earlier list, which value replaces.
        var component = (CarEmittersRemovedListenerComponent)CreateComponent(index, typeof(CarEmittersRemovedListenerComponent));
        component.value = newValue;
        // Throws if the component is already attached; the single-listener Add avoids this by
        // using Replace.
        AddComponent(index, component);
    }

    public void ReplaceCarEmittersRemovedListener(System.Collections.Generic.List<ICarEmittersRemovedListener> newValue) {
        var index = CarComponentsLookup.CarEmittersRemovedListener;
        var component = (CarEmittersRemovedListenerComponent)CreateComponent(index, typeof(CarEmittersRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCarEmittersRemovedListener() {
        RemoveComponent(CarComponentsLookup.CarEmittersRemovedListener);
    }

    public void AddCarEmittersRemovedListener(ICarEmittersRemovedListener value) {
        // The attached list is reused and changed in place; a new list appears only when no
        // component exists.
        var listeners = hasCarEmittersRemovedListener
            ? carEmittersRemovedListener.value
            : new System.Collections.Generic.List<ICarEmittersRemovedListener>();
        listeners.Add(value);
        // Replacing with the same list still makes Entitas see a change on this entity.
        ReplaceCarEmittersRemovedListener(listeners);
    }

    public void RemoveCarEmittersRemovedListener(ICarEmittersRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = carEmittersRemovedListener.value;
        // Removes just the first equal entry; a value never added is ignored.
        listeners.Remove(value);
        // With false passed, an emptied list stays attached through the Replace branch.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCarEmittersRemovedListener();
        } else {
            ReplaceCarEmittersRemovedListener(listeners);
        }
    }
}
