public sealed partial class CarEntity {

    /// <summary>
    /// Throws when the entity has no relative position; check hasRelativePosition first.
    /// </summary>
    public RelativePositionComponent relativePosition { get { return (RelativePositionComponent)GetComponent(CarComponentsLookup.RelativePosition); } }
    public bool hasRelativePosition { get { return HasComponent(CarComponentsLookup.RelativePosition); } }

    public void AddRelativePosition(UnityEngine.Vector3 newValue) {
        var index = CarComponentsLookup.RelativePosition;
        // A pooled instance may hold an older position, which the next line overwrites.
        var component = (RelativePositionComponent)CreateComponent(index, typeof(RelativePositionComponent));
        // Vector3 is a struct and is copied into the component.
        component.value = newValue;
        // Throws if the component is already attached; ReplaceRelativePosition adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceRelativePosition(UnityEngine.Vector3 newValue) {
        var index = CarComponentsLookup.RelativePosition;
        var component = (RelativePositionComponent)CreateComponent(index, typeof(RelativePositionComponent));
        component.value = newValue;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveRelativePosition() {
        RemoveComponent(CarComponentsLookup.RelativePosition);
    }
}
