public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when the component is missing; check hasChestCardNameListener first.
    /// </summary>
    public ChestCardNameListenerComponent chestCardNameListener { get { return (ChestCardNameListenerComponent)GetComponent(CardComponentsLookup.ChestCardNameListener); } }
    public bool hasChestCardNameListener { get { return HasComponent(CardComponentsLookup.ChestCardNameListener); } }

    /// <summary>
    /// The caller's list is shared with the component. Adding while present throws.
    /// </summary>
    public void AddChestCardNameListener(System.Collections.Generic.List<IChestCardNameListener> newValue) {
        var index = CardComponentsLookup.ChestCardNameListener;
        var component = (ChestCardNameListenerComponent)CreateComponent(index, typeof(ChestCardNameListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceChestCardNameListener(System.Collections.Generic.List<IChestCardNameListener> newValue) {
        var index = CardComponentsLookup.ChestCardNameListener;
        var component = (ChestCardNameListenerComponent)CreateComponent(index, typeof(ChestCardNameListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChestCardNameListener() {
        RemoveComponent(CardComponentsLookup.ChestCardNameListener);
    }

    /// <summary>
    /// Creates the list on first use and appends on later calls, keeping duplicates.
    /// </summary>
    public void AddChestCardNameListener(IChestCardNameListener value) {
        var listeners = hasChestCardNameListener
            ? chestCardNameListener.value
            : new System.Collections.Generic.List<IChestCardNameListener>();
        listeners.Add(value);
        ReplaceChestCardNameListener(listeners);
    }

    /// <summary>
    /// Throws at the getter without the component; List.Remove removes only the first equal entry.
    /// </summary>
    public void RemoveChestCardNameListener(IChestCardNameListener value, bool removeComponentWhenEmpty = true) {
        var listeners = chestCardNameListener.value;
        listeners.Remove(value);
        // Example: 2 entries minus 1 is 1, so the else branch replaces; at 0 with the default
        // flag, the component is removed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveChestCardNameListener();
        } else {
            ReplaceChestCardNameListener(listeners);
        }
    }
}
