public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasName is false.
    /// </summary>
    public NameComponent name { get { return (NameComponent)GetComponent(CarComponentsLookup.Name); } }
    public bool hasName { get { return HasComponent(CarComponentsLookup.Name); } }

    public void AddName(string newValue) {
        var index = CarComponentsLookup.Name;
        // A pooled instance may hold a previous name, which the next line overwrites.
        var component = (NameComponent)CreateComponent(index, typeof(NameComponent));
        component.value = newValue;
        // Throws if a name is already attached; ReplaceName adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceName(string newValue) {
        var index = CarComponentsLookup.Name;
        var component = (NameComponent)CreateComponent(index, typeof(NameComponent));
        component.value = newValue;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveName() {
        RemoveComponent(CarComponentsLookup.Name);
    }
}
