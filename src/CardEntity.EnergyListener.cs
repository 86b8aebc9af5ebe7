public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when the component is missing.
    /// </summary>
    public EnergyListenerComponent energyListener { get { return (EnergyListenerComponent)GetComponent(CardComponentsLookup.EnergyListener); } }
    public bool hasEnergyListener { get { return HasComponent(CardComponentsLookup.EnergyListener); } }

    /// <summary>
    /// The list reference is stored as given, and a second add throws.
    /// </summary>
    public void AddEnergyListener(System.Collections.Generic.List<IEnergyListener> newValue) {
        var index = CardComponentsLookup.EnergyListener;
        var component = (EnergyListenerComponent)CreateComponent(index, typeof(EnergyListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEnergyListener(System.Collections.Generic.List<IEnergyListener> newValue) {
        var index = CardComponentsLookup.EnergyListener;
        var component = (EnergyListenerComponent)CreateComponent(index, typeof(EnergyListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEnergyListener() {
        RemoveComponent(CardComponentsLookup.EnergyListener);
    }

    /// <summary>
    /// Creates the list on first use; repeated listeners are stored as repeated entries.
    /// </summary>
    public void AddEnergyListener(IEnergyListener value) {
        var listeners = hasEnergyListener
            ? energyListener.value
            : new System.Collections.Generic.List<IEnergyListener>();
        listeners.Add(value);
        ReplaceEnergyListener(listeners);
    }

    /// <summary>
    /// Requires the component; only the first equal entry is removed.
    /// </summary>
    public void RemoveEnergyListener(IEnergyListener value, bool removeComponentWhenEmpty = true) {
        var listeners = energyListener.value;
        listeners.Remove(value);
        // Emptying the list removes the component by default; false keeps it attached.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveEnergyListener();
        } else {
            ReplaceEnergyListener(listeners);
        }
    }
}
