public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when the component is missing.
    /// </summary>
    public ChestCardHealthListenerComponent chestCardHealthListener { get { return (ChestCardHealthListenerComponent)GetComponent(CardComponentsLookup.ChestCardHealthListener); } }
    public bool hasChestCardHealthListener { get { return HasComponent(CardComponentsLookup.ChestCardHealthListener); } }

    /// <summary>
    /// The list is kept by reference, not copied, and a second add throws.
    /// </summary>
    public void AddChestCardHealthListener(System.Collections.Generic.List<IChestCardHealthListener> newValue) {
        var index = CardComponentsLookup.ChestCardHealthListener;
        var component = (ChestCardHealthListenerComponent)CreateComponent(index, typeof(ChestCardHealthListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new or pooled component carries the list into ReplaceComponent, which adds it if absent.
    /// </summary>
    public void ReplaceChestCardHealthListener(System.Collections.Generic.List<IChestCardHealthListener> newValue) {
        var index = CardComponentsLookup.ChestCardHealthListener;
        var component = (ChestCardHealthListenerComponent)CreateComponent(index, typeof(ChestCardHealthListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChestCardHealthListener() {
        RemoveComponent(CardComponentsLookup.ChestCardHealthListener);
    }

    /// <summary>
    /// No duplicate check: the same listener added twice is stored twice.
    /// </summary>
    public void AddChestCardHealthListener(IChestCardHealthListener value) {
        var listeners = hasChestCardHealthListener
            ? chestCardHealthListener.value
            : new System.Collections.Generic.List<IChestCardHealthListener>();
        listeners.Add(value);
        ReplaceChestCardHealthListener(listeners);
    }

    /// <summary>
    /// Needs the component; an unknown listener leaves the list unchanged before the replace or
    /// removal.
    /// </summary>
    public void RemoveChestCardHealthListener(IChestCardHealthListener value, bool removeComponentWhenEmpty = true) {
        var listeners = chestCardHealthListener.value;
        listeners.Remove(value);
        // At zero entries the component is removed by default; false keeps it attached and empty.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveChestCardHealthListener();
        } else {
            ReplaceChestCardHealthListener(listeners);
        }
    }
}
