public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when no Position is attached; check hasPosition first.
    /// </summary>
    public PositionComponent position { get { return (PositionComponent)GetComponent(CardComponentsLookup.Position); } }
    public bool hasPosition { get { return HasComponent(CardComponentsLookup.Position); } }

    /// <summary>
    /// Vector3 is a struct, so the component keeps its own copy of the coordinates. Entitas throws
    /// on a second add.
    /// </summary>
    public void AddPosition(UnityEngine.Vector3 newValue) {
        var index = CardComponentsLookup.Position;
        var component = (PositionComponent)CreateComponent(index, typeof(PositionComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when missing, otherwise replaces and recycles the old component into the pool.
    /// </summary>
    public void ReplacePosition(UnityEngine.Vector3 newValue) {
        var index = CardComponentsLookup.Position;
        var component = (PositionComponent)CreateComponent(index, typeof(PositionComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePosition() {
        RemoveComponent(CardComponentsLookup.Position);
    }
}
