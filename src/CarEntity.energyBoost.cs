public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasEnergyBoost is false.
    /// </summary>
    public EnergyBoostComponent energyBoost { get { return (EnergyBoostComponent)GetComponent(CarComponentsLookup.EnergyBoost); } }
    public bool hasEnergyBoost { get { return HasComponent(CarComponentsLookup.EnergyBoost); } }

    public void AddEnergyBoost(float newValue) {
        var index = CarComponentsLookup.EnergyBoost;
        // The pool may hand back an instance holding an older boost, so value is overwritten.
        var component = (EnergyBoostComponent)CreateComponent(index, typeof(EnergyBoostComponent));
        component.value = newValue;
        // Throws if a boost is already attached; ReplaceEnergyBoost adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceEnergyBoost(float newValue) {
        var index = CarComponentsLookup.EnergyBoost;
        var component = (EnergyBoostComponent)CreateComponent(index, typeof(EnergyBoostComponent));
        component.value = newValue;
        // Adds the component when it is missing, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveEnergyBoost() {
        RemoveComponent(CarComponentsLookup.EnergyBoost);
    }
}
