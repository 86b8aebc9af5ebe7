public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasLevel is false.
    /// </summary>
    public LevelComponent level { get { return (LevelComponent)GetComponent(CarComponentsLookup.Level); } }
    public bool hasLevel { get { return HasComponent(CarComponentsLookup.Level); } }

    public void AddLevel(int newValue) {
        var index = CarComponentsLookup.Level;
        // value is set because the pool may return an instance holding a previous level.
        var component = (LevelComponent)CreateComponent(index, typeof(LevelComponent));
        component.value = newValue;
        // Throws if a level is already attached; ReplaceLevel adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceLevel(int newValue) {
        var index = CarComponentsLookup.Level;
        var component = (LevelComponent)CreateComponent(index, typeof(LevelComponent));
        component.value = newValue;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveLevel() {
        RemoveComponent(CarComponentsLookup.Level);
    }
}
