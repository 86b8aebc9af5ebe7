public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when no Energy is attached; check hasEnergy first.
    /// </summary>
    public EnergyComponent energy { get { return (EnergyComponent)GetComponent(CardComponentsLookup.Energy); } }
    public bool hasEnergy { get { return HasComponent(CardComponentsLookup.Energy); } }

    /// <summary>
    /// Stores the float as passed with no range check. Entitas throws if Energy is already
    /// attached.
    /// </summary>
    public void AddEnergy(float newValue) {
        var index = CardComponentsLookup.Energy;
        var component = (EnergyComponent)CreateComponent(index, typeof(EnergyComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new or pooled component holding newValue, or adds it when absent.
    /// </summary>
    public void ReplaceEnergy(float newValue) {
        var index = CardComponentsLookup.Energy;
        var component = (EnergyComponent)CreateComponent(index, typeof(EnergyComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEnergy() {
        RemoveComponent(CardComponentsLookup.Energy);
    }
}
