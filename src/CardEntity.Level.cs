public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when no Level is attached; check hasLevel first.
    /// </summary>
    public LevelComponent level { get { return (LevelComponent)GetComponent(CardComponentsLookup.Level); } }
    public bool hasLevel { get { return HasComponent(CardComponentsLookup.Level); } }

    /// <summary>
    /// The int is stored as passed; Entitas throws on a second add at this index.
    /// </summary>
    public void AddLevel(int newValue) {
        var index = CardComponentsLookup.Level;
        var component = (LevelComponent)CreateComponent(index, typeof(LevelComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or replaces the level; the previous component instance returns to the pool.
    /// </summary>
    public void ReplaceLevel(int newValue) {
        var index = CardComponentsLookup.Level;
        var component = (LevelComponent)CreateComponent(index, typeof(LevelComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLevel() {
        RemoveComponent(CardComponentsLookup.Level);
    }
}
