public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasCarDamageResistance is false, as Entitas does for any missing component.
    /// </summary>
    public CarDamageResistanceComponent carDamageResistance { get { return (CarDamageResistanceComponent)GetComponent(CarComponentsLookup.CarDamageResistance); } }
    public bool hasCarDamageResistance { get { return HasComponent(CarComponentsLookup.CarDamageResistance); } }

    public void AddCarDamageResistance(float newValue) {
        var index = CarComponentsLookup.CarDamageResistance;
        // The pool may return an instance with an older value, which the assignment overwrites.
        var component = (CarDamageResistanceComponent)CreateComponent(index, typeof(CarDamageResistanceComponent));
        component.value = newValue;
        // Throws if the component already exists; ReplaceCarDamageResistance adds or updates
        // instead.
        AddComponent(index, component);
    }

    public void ReplaceCarDamageResistance(float newValue) {
        var index = CarComponentsLookup.CarDamageResistance;
        var component = (CarDamageResistanceComponent)CreateComponent(index, typeof(CarDamageResistanceComponent));
        component.value = newValue;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveCarDamageResistance() {
        RemoveComponent(CarComponentsLookup.CarDamageResistance);
    }
}
