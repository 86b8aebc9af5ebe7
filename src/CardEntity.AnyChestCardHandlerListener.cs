public partial class CardEntity {
    public AnyChestCardHandlerListenerComponent anyChestCardHandlerListener { get { return (AnyChestCardHandlerListenerComponent)GetComponent(CardComponentsLookup.AnyChestCardHandlerListener); } }
    public bool hasAnyChestCardHandlerListener { get { return HasComponent(CardComponentsLookup.AnyChestCardHandlerListener); } }

    /// <summary>
    /// The caller's list becomes the component's list; Entitas throws if this component is already
    /// on the entity.
    /// </summary>
    public void AddAnyChestCardHandlerListener(System.Collections.Generic.List<IAnyChestCardHandlerListener> newValue) {
        var index = CardComponentsLookup.AnyChestCardHandlerListener;
        var component = (AnyChestCardHandlerListenerComponent)CreateComponent(index, typeof(AnyChestCardHandlerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// If the component is absent this acts as an add. If it is present, the previous instance is
    /// recycled into the pool for this index.
    /// </summary>
    public void ReplaceAnyChestCardHandlerListener(System.Collections.Generic.List<IAnyChestCardHandlerListener> newValue) {
        var index = CardComponentsLookup.AnyChestCardHandlerListener;
        var component = (AnyChestCardHandlerListenerComponent)CreateComponent(index, typeof(AnyChestCardHandlerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyChestCardHandlerListener() {
        RemoveComponent(CardComponentsLookup.AnyChestCardHandlerListener);
    }

    /// <summary>
    /// Duplicates are allowed: the same listener can appear twice, and one removal call takes out
    /// only one copy.
    /// </summary>
    public void AddAnyChestCardHandlerListener(IAnyChestCardHandlerListener value) {
        var listeners = hasAnyChestCardHandlerListener
            ? anyChestCardHandlerListener.value
            : new System.Collections.Generic.List<IAnyChestCardHandlerListener>();
        listeners.Add(value);
        ReplaceAnyChestCardHandlerListener(listeners);
    }

    /// <summary>
    /// Removing a listener that was never added leaves the list unchanged, but the component is
    /// still replaced, or removed if the list was already empty.
    /// </summary>
    public void RemoveAnyChestCardHandlerListener(IAnyChestCardHandlerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyChestCardHandlerListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyChestCardHandlerListener();
        } else {
            ReplaceAnyChestCardHandlerListener(listeners);
        }
    }
}
