public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasCarEnergy is false.
    /// </summary>
    public CarEnergyComponent carEnergy { get { return (CarEnergyComponent)GetComponent(CarComponentsLookup.CarEnergy); } }
    public bool hasCarEnergy { get { return HasComponent(CarComponentsLookup.CarEnergy); } }

    public void AddCarEnergy(float newAmount) {
        var index = CarComponentsLookup.CarEnergy;
        // amount is assigned because a pooled instance may still hold an earlier energy value.
        var component = (CarEnergyComponent)CreateComponent(index, typeof(CarEnergyComponent));
        component.amount = newAmount;
        // Throws if energy is already attached; ReplaceCarEnergy adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceCarEnergy(float newAmount) {
        var index = CarComponentsLookup.CarEnergy;
        var component = (CarEnergyComponent)CreateComponent(index, typeof(CarEnergyComponent));
        component.amount = newAmount;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveCarEnergy() {
        RemoveComponent(CarComponentsLookup.CarEnergy);
    }
}
