public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when the component is absent.
    /// </summary>
    public ChestCardColorRarityListenerComponent chestCardColorRarityListener { get { return (ChestCardColorRarityListenerComponent)GetComponent(CardComponentsLookup.ChestCardColorRarityListener); } }
    public bool hasChestCardColorRarityListener { get { return HasComponent(CardComponentsLookup.ChestCardColorRarityListener); } }

    /// <summary>
    /// Holds the caller's list by reference; later single-listener calls edit it. Adding again
    /// throws.
    /// </summary>
    public void AddChestCardColorRarityListener(System.Collections.Generic.List<IChestCardColorRarityListener> newValue) {
        var index = CardComponentsLookup.ChestCardColorRarityListener;
        var component = (ChestCardColorRarityListenerComponent)CreateComponent(index, typeof(ChestCardColorRarityListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent; otherwise swaps the component and pushes the old instance back to the
    /// pool.
    /// </summary>
    public void ReplaceChestCardColorRarityListener(System.Collections.Generic.List<IChestCardColorRarityListener> newValue) {
        var index = CardComponentsLookup.ChestCardColorRarityListener;
        var component = (ChestCardColorRarityListenerComponent)CreateComponent(index, typeof(ChestCardColorRarityListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChestCardColorRarityListener() {
        RemoveComponent(CardComponentsLookup.ChestCardColorRarityListener);
    }

    /// <summary>
    /// The list is mutated before the replace, so both the old and the new component see the added
    /// listener.
    /// </summary>
    public void AddChestCardColorRarityListener(IChestCardColorRarityListener value) {
        var listeners = hasChestCardColorRarityListener
            ? chestCardColorRarityListener.value
            : new System.Collections.Generic.List<IChestCardColorRarityListener>();
        listeners.Add(value);
        ReplaceChestCardColorRarityListener(listeners);
    }

    /// <summary>
    /// Throws at the getter without the component; only the first match is removed.
    /// </summary>
    public void RemoveChestCardColorRarityListener(IChestCardColorRarityListener value, bool removeComponentWhenEmpty = true) {
        var listeners = chestCardColorRarityListener.value;
        listeners.Remove(value);
        // Example: one entry removed leaves 0, so the component is removed unless false is passed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveChestCardColorRarityListener();
        } else {
            ReplaceChestCardColorRarityListener(listeners);
        }
    }
}
