public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when the component is absent.
    /// </summary>
    public ClassEnergyReducedListenerComponent classEnergyReducedListener { get { return (ClassEnergyReducedListenerComponent)GetComponent(CardComponentsLookup.ClassEnergyReducedListener); } }
    public bool hasClassEnergyReducedListener { get { return HasComponent(CardComponentsLookup.ClassEnergyReducedListener); } }

    /// <summary>
    /// Attaches the caller's list by reference; a second add throws in Entitas.
    /// </summary>
    public void AddClassEnergyReducedListener(System.Collections.Generic.List<IClassEnergyReducedListener> newValue) {
        var index = CardComponentsLookup.ClassEnergyReducedListener;
        var component = (ClassEnergyReducedListenerComponent)CreateComponent(index, typeof(ClassEnergyReducedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call builds a fresh or pooled component around the list and swaps it in, adding it if
    /// missing.
    /// </summary>
    public void ReplaceClassEnergyReducedListener(System.Collections.Generic.List<IClassEnergyReducedListener> newValue) {
        var index = CardComponentsLookup.ClassEnergyReducedListener;
        var component = (ClassEnergyReducedListenerComponent)CreateComponent(index, typeof(ClassEnergyReducedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveClassEnergyReducedListener() {
        RemoveComponent(CardComponentsLookup.ClassEnergyReducedListener);
    }

    /// <summary>
    /// The list is mutated before the replace, so old and new components share the same list
    /// object.
    /// </summary>
    public void AddClassEnergyReducedListener(IClassEnergyReducedListener value) {
        var listeners = hasClassEnergyReducedListener
            ? classEnergyReducedListener.value
            : new System.Collections.Generic.List<IClassEnergyReducedListener>();
        listeners.Add(value);
        ReplaceClassEnergyReducedListener(listeners);
    }

    /// <summary>
    /// Throws at the getter without the component; only the first matching entry is removed.
    /// </summary>
    public void RemoveClassEnergyReducedListener(IClassEnergyReducedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = classEnergyReducedListener.value;
        listeners.Remove(value);
        // Example: 1 entry minus 1 is 0 with the default flag, so the component is removed; with
        // false, it is re-attached empty.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveClassEnergyReducedListener();
        } else {
            ReplaceClassEnergyReducedListener(listeners);
        }
    }
}
