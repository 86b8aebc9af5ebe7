public sealed partial class CarEntity {

    /// <summary>
    /// Throws through Entitas GetComponent if hasCar is false.
    /// </summary>
    public CarComponent car { get { return (CarComponent)GetComponent(CarComponentsLookup.Car); } }
    public bool hasCar { get { return HasComponent(CarComponentsLookup.Car); } }

    public void AddCar(CarType newType, CarData newData, ShellSlot newSlot) {
        var index = CarComponentsLookup.Car;
        // All three fields are written because a pooled component may keep values from a previous
        // owner.
        var component = (CarComponent)CreateComponent(index, typeof(CarComponent));
        component.type = newType;
        component.data = newData;
        component.slot = newSlot;
        AddComponent(index, component);
    }

    public void ReplaceCar(CarType newType, CarData newData, ShellSlot newSlot) {
        var index = CarComponentsLookup.Car;
        var component = (CarComponent)CreateComponent(index, typeof(CarComponent));
        component.type = newType;
        component.data = newData;
        component.slot = newSlot;
        // Replacing needs all three values even for a one-field change, since the whole component
        // is swapped and the old one pooled.
        ReplaceComponent(index, component);
    }

    public void RemoveCar() {
        RemoveComponent(CarComponentsLookup.Car);
    }
}
