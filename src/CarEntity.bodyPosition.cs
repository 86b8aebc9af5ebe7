public sealed partial class CarEntity {

    /// <summary>
    /// Reading this without the component present throws; check hasBodyPosition first.
    /// </summary>
    public BodyPosition bodyPosition { get { return (BodyPosition)GetComponent(CarComponentsLookup.BodyPosition); } }
    public bool hasBodyPosition { get { return HasComponent(CarComponentsLookup.BodyPosition); } }

    public void AddBodyPosition(UnityEngine.Vector3 newValue) {
        var index = CarComponentsLookup.BodyPosition;
        var component = (BodyPosition)CreateComponent(index, typeof(BodyPosition));
        // Vector3 is a struct, so the component keeps its own copy of the position, and the pool
        // may have handed back an instance with an older one.
        component.value = newValue;
        // Throws if the entity already has a body position; use ReplaceBodyPosition for updates.
        AddComponent(index, component);
    }

    public void ReplaceBodyPosition(UnityEngine.Vector3 newValue) {
        var index = CarComponentsLookup.BodyPosition;
        var component = (BodyPosition)CreateComponent(index, typeof(BodyPosition));
        component.value = newValue;
        // Adds the component if it is missing; otherwise swaps components and sends the previous
        // one back to the pool.
        ReplaceComponent(index, component);
    }

    public void RemoveBodyPosition() {
        RemoveComponent(CarComponentsLookup.BodyPosition);
    }
}
