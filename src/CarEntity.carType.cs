public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasCarType is false.
    /// </summary>
    public CarTypeComponent carType { get { return (CarTypeComponent)GetComponent(CarComponentsLookup.CarType); } }
    public bool hasCarType { get { return HasComponent(CarComponentsLookup.CarType); } }

    public void AddCarType(CarType newValue) {
        var index = CarComponentsLookup.CarType;
        // A recycled instance may hold an earlier type, which the next line overwrites.
        var component = (CarTypeComponent)CreateComponent(index, typeof(CarTypeComponent));
        component.value = newValue;
        // Throws if a type is already attached; use ReplaceCarType then.
        AddComponent(index, component);
    }

    public void ReplaceCarType(CarType newValue) {
        var index = CarComponentsLookup.CarType;
        var component = (CarTypeComponent)CreateComponent(index, typeof(CarTypeComponent));
        component.value = newValue;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveCarType() {
        RemoveComponent(CarComponentsLookup.CarType);
    }
}
