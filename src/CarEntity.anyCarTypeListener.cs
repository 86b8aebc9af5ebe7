public sealed partial class CarEntity {

    /// <summary>
    /// The getter throws when the entity has no such component; read hasAnyCarTypeListener first.
    /// </summary>
    public AnyCarTypeListenerComponent anyCarTypeListener { get { return (AnyCarTypeListenerComponent)GetComponent(CarComponentsLookup.AnyCarTypeListener); } }
    public bool hasAnyCarTypeListener { get { return HasComponent(CarComponentsLookup.AnyCarTypeListener); } }

    public void AddAnyCarTypeListener(System.Collections.Generic.List<IAnyCarTypeListener> newValue) {
        var index = CarComponentsLookup.AnyCarTypeListener;
        // Recycled components from the pool can hold a previous list, so value is always set here.
        var component = (AnyCarTypeListenerComponent)CreateComponent(index, typeof(AnyCarTypeListenerComponent));
        component.value = newValue;
        // Adding when the component exists throws in Entitas; ReplaceAnyCarTypeListener covers
        // both cases.
        AddComponent(index, component);
    }

    public void ReplaceAnyCarTypeListener(System.Collections.Generic.List<IAnyCarTypeListener> newValue) {
        var index = CarComponentsLookup.AnyCarTypeListener;
        var component = (AnyCarTypeListenerComponent)CreateComponent(index, typeof(AnyCarTypeListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyCarTypeListener() {
        RemoveComponent(CarComponentsLookup.AnyCarTypeListener);
    }

    public void AddAnyCarTypeListener(IAnyCarTypeListener value) {
        var listeners = hasAnyCarTypeListener
            ? anyCarTypeListener.value
            : new System.Collections.Generic.List<IAnyCarTypeListener>();
        listeners.Add(value);
        // Replace is called even though the list was changed in place, so that Entitas registers a
        // change on this entity.
        ReplaceAnyCarTypeListener(listeners);
    }

    public void RemoveAnyCarTypeListener(IAnyCarTypeListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyCarTypeListener.value;
        // Removing a listener that is not registered leaves the list unchanged, yet the component
        // is still replaced below.
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyCarTypeListener();
        } else {
            ReplaceAnyCarTypeListener(listeners);
        }
    }
}
