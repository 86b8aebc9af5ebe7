public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when the component is missing; test hasChestCardSubnameListener first.
    /// </summary>
    public ChestCardSubnameListenerComponent chestCardSubnameListener { get { return (ChestCardSubnameListenerComponent)GetComponent(CardComponentsLookup.ChestCardSubnameListener); } }
    public bool hasChestCardSubnameListener { get { return HasComponent(CardComponentsLookup.ChestCardSubnameListener); } }

    /// <summary>
    /// Stores the list reference itself, so later single-listener calls edit the caller's list.
    /// Adding again throws.
    /// </summary>
    public void AddChestCardSubnameListener(System.Collections.Generic.List<IChestCardSubnameListener> newValue) {
        var index = CardComponentsLookup.ChestCardSubnameListener;
        var component = (ChestCardSubnameListenerComponent)CreateComponent(index, typeof(ChestCardSubnameListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent; otherwise swaps the component and pushes the old instance back to the
    /// pool.
    /// </summary>
    public void ReplaceChestCardSubnameListener(System.Collections.Generic.List<IChestCardSubnameListener> newValue) {
        var index = CardComponentsLookup.ChestCardSubnameListener;
        var component = (ChestCardSubnameListenerComponent)CreateComponent(index, typeof(ChestCardSubnameListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChestCardSubnameListener() {
        RemoveComponent(CardComponentsLookup.ChestCardSubnameListener);
    }

    /// <summary>
    /// Appends without a duplicate check, creating the list if no component exists yet.
    /// </summary>
    public void AddChestCardSubnameListener(IChestCardSubnameListener value) {
        var listeners = hasChestCardSubnameListener
            ? chestCardSubnameListener.value
            : new System.Collections.Generic.List<IChestCardSubnameListener>();
        listeners.Add(value);
        ReplaceChestCardSubnameListener(listeners);
    }

    /// <summary>
    /// Requires the component; an unknown listener leaves the count unchanged.
    /// </summary>
    public void RemoveChestCardSubnameListener(IChestCardSubnameListener value, bool removeComponentWhenEmpty = true) {
        var listeners = chestCardSubnameListener.value;
        listeners.Remove(value);
        // Removing the last listener drops the component unless false is passed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveChestCardSubnameListener();
        } else {
            ReplaceChestCardSubnameListener(listeners);
        }
    }
}
