public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when the component is missing; check
    /// hasClassEnergyReducedRemovedListener first.
    /// </summary>
    public ClassEnergyReducedRemovedListenerComponent classEnergyReducedRemovedListener { get { return (ClassEnergyReducedRemovedListenerComponent)GetComponent(CardComponentsLookup.ClassEnergyReducedRemovedListener); } }
    public bool hasClassEnergyReducedRemovedListener { get { return HasComponent(CardComponentsLookup.ClassEnergyReducedRemovedListener); } }

    /// <summary>
    /// Keeps the list instance passed in, so later single-listener calls modify it. Entitas throws
    /// if the component exists.
    /// </summary>
    public void AddClassEnergyReducedRemovedListener(System.Collections.Generic.List<IClassEnergyReducedRemovedListener> newValue) {
        var index = CardComponentsLookup.ClassEnergyReducedRemovedListener;
        var component = (ClassEnergyReducedRemovedListenerComponent)CreateComponent(index, typeof(ClassEnergyReducedRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent; otherwise replaces and recycles the previous instance into the pool for
    /// this index.
    /// </summary>
    public void ReplaceClassEnergyReducedRemovedListener(System.Collections.Generic.List<IClassEnergyReducedRemovedListener> newValue) {
        var index = CardComponentsLookup.ClassEnergyReducedRemovedListener;
        var component = (ClassEnergyReducedRemovedListenerComponent)CreateComponent(index, typeof(ClassEnergyReducedRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the component with its whole list; Entitas throws if it is not attached.
    /// </summary>
    public void RemoveClassEnergyReducedRemovedListener() {
        RemoveComponent(CardComponentsLookup.ClassEnergyReducedRemovedListener);
    }

    /// <summary>
    /// Each call appends one entry, duplicates included, and then always goes through the replace.
    /// </summary>
    public void AddClassEnergyReducedRemovedListener(IClassEnergyReducedRemovedListener value) {
        var listeners = hasClassEnergyReducedRemovedListener
            ? classEnergyReducedRemovedListener.value
            : new System.Collections.Generic.List<IClassEnergyReducedRemovedListener>();
        listeners.Add(value);
        ReplaceClassEnergyReducedRemovedListener(listeners);
    }

    /// <summary>
    /// Needs the component. A listener that was never added leaves the list unchanged, but the
    /// replace or removal still follows.
    /// </summary>
    public void RemoveClassEnergyReducedRemovedListener(IClassEnergyReducedRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = classEnergyReducedRemovedListener.value;
        listeners.Remove(value);
        // The flag is tested before the count, so false keeps the component even at 0 entries.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveClassEnergyReducedRemovedListener();
        } else {
            ReplaceClassEnergyReducedRemovedListener(listeners);
        }
    }
}
