public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasPosition is false.
    /// </summary>
    public PositionComponent position { get { return (PositionComponent)GetComponent(CarComponentsLookup.Position); } }
    public bool hasPosition { get { return HasComponent(CarComponentsLookup.Position); } }

    public void AddPosition(UnityEngine.Vector3 newValue) {
        var index = CarComponentsLookup.Position;
        // value is assigned because the pool may return an instance holding an earlier position.
        var component = (PositionComponent)CreateComponent(index, typeof(PositionComponent));
        // Vector3 is a struct, so the component stores its own copy.
        component.value = newValue;
        // Throws if a position is already attached; use ReplacePosition for updates.
        AddComponent(index, component);
    }

    public void ReplacePosition(UnityEngine.Vector3 newValue) {
        var index = CarComponentsLookup.Position;
        var component = (PositionComponent)CreateComponent(index, typeof(PositionComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePosition() {
        RemoveComponent(CarComponentsLookup.Position);
    }
}
