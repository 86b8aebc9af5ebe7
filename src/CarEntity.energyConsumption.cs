public sealed partial class CarEntity {

    /// <summary>
    /// Throws when the entity has no consumption component; check hasEnergyConsumption first.
    /// </summary>
    public EnergyConsumptionComponent energyConsumption { get { return (EnergyConsumptionComponent)GetComponent(CarComponentsLookup.EnergyConsumption); } }
    public bool hasEnergyConsumption { get { return HasComponent(CarComponentsLookup.EnergyConsumption); } }

    public void AddEnergyConsumption(float newAmount) {
        var index = CarComponentsLookup.EnergyConsumption;
        // amount is written every time because a recycled instance may keep a previous value.
        var component = (EnergyConsumptionComponent)CreateComponent(index, typeof(EnergyConsumptionComponent));
        component.amount = newAmount;
        // Throws if the component already exists; ReplaceEnergyConsumption adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceEnergyConsumption(float newAmount) {
        var index = CarComponentsLookup.EnergyConsumption;
        var component = (EnergyConsumptionComponent)CreateComponent(index, typeof(EnergyConsumptionComponent));
        component.amount = newAmount;
        // Adds the component when it is absent, otherwise swaps instances and returns the old one
        // to the pool.
        ReplaceComponent(index, component);
    }

    public void RemoveEnergyConsumption() {
        RemoveComponent(CarComponentsLookup.EnergyConsumption);
    }
}
