public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasPlace is false.
    /// </summary>
    public PlaceComponent place { get { return (PlaceComponent)GetComponent(CarComponentsLookup.Place); } }
    public bool hasPlace { get { return HasComponent(CarComponentsLookup.Place); } }

    public void AddPlace(int newValue) {
        var index = CarComponentsLookup.Place;
        // A recycled instance may hold a previous place, so value is overwritten.
        var component = (PlaceComponent)CreateComponent(index, typeof(PlaceComponent));
        component.value = newValue;
        // Throws if a place is already attached; ReplacePlace adds or updates.
        AddComponent(index, component);
    }

    public void ReplacePlace(int newValue) {
        var index = CarComponentsLookup.Place;
        var component = (PlaceComponent)CreateComponent(index, typeof(PlaceComponent));
        component.value = newValue;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemovePlace() {
        RemoveComponent(CarComponentsLookup.Place);
    }
}
