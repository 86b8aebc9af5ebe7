public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasCarsCount is false.
    /// </summary>
    public CarsCountComponent carsCount { get { return (CarsCountComponent)GetComponent(CarComponentsLookup.CarsCount); } }
    public bool hasCarsCount { get { return HasComponent(CarComponentsLookup.CarsCount); } }

    public void AddCarsCount(int newValue) {
        var index = CarComponentsLookup.CarsCount;
        // value is assigned each time because a pooled instance may hold a previous count.
        var component = (CarsCountComponent)CreateComponent(index, typeof(CarsCountComponent));
        component.value = newValue;
        // Throws if a count is already attached; ReplaceCarsCount adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceCarsCount(int newValue) {
        var index = CarComponentsLookup.CarsCount;
        var component = (CarsCountComponent)CreateComponent(index, typeof(CarsCountComponent));
        component.value = newValue;
        // Adds the component when it is missing, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveCarsCount() {
        RemoveComponent(CarComponentsLookup.CarsCount);
    }
}
