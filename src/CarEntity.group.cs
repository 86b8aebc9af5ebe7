public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasGroup is false.
    /// </summary>
    public GroupComponent group { get { return (GroupComponent)GetComponent(CarComponentsLookup.Group); } }
    public bool hasGroup { get { return HasComponent(CarComponentsLookup.Group); } }

    public void AddGroup(GroupComponent.Type newValue) {
        var index = CarComponentsLookup.Group;
        // A recycled instance may hold an earlier value, which the next line overwrites.
        var component = (GroupComponent)CreateComponent(index, typeof(GroupComponent));
        component.value = newValue;
        // Throws if a group is already attached; use ReplaceGroup then.
        AddComponent(index, component);
    }

    public void ReplaceGroup(GroupComponent.Type newValue) {
        var index = CarComponentsLookup.Group;
        var component = (GroupComponent)CreateComponent(index, typeof(GroupComponent));
        component.value = newValue;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveGroup() {
        RemoveComponent(CarComponentsLookup.Group);
    }
}
