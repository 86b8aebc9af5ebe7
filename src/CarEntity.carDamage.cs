public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasCarDamage is false.
    /// </summary>
    public CarDamageComponent carDamage { get { return (CarDamageComponent)GetComponent(CarComponentsLookup.CarDamage); } }
    public bool hasCarDamage { get { return HasComponent(CarComponentsLookup.CarDamage); } }

    public void AddCarDamage(float newAmount) {
        var index = CarComponentsLookup.CarDamage;
        // amount is written each time because the pool can return an instance holding a previous
        // damage value.
        var component = (CarDamageComponent)CreateComponent(index, typeof(CarDamageComponent));
        component.amount = newAmount;
        // Throws if damage is already attached.
        AddComponent(index, component);
    }

    public void ReplaceCarDamage(float newAmount) {
        var index = CarComponentsLookup.CarDamage;
        var component = (CarDamageComponent)CreateComponent(index, typeof(CarDamageComponent));
        component.amount = newAmount;
        // Adds the component when it is missing; otherwise swaps in the new instance and pools the
        // old one.
        ReplaceComponent(index, component);
    }

    public void RemoveCarDamage() {
        RemoveComponent(CarComponentsLookup.CarDamage);
    }
}
