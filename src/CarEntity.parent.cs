public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasParent is false.
    /// </summary>
    public ParentComponent parent { get { return (ParentComponent)GetComponent(CarComponentsLookup.Parent); } }
    public bool hasParent { get { return HasComponent(CarComponentsLookup.Parent); } }

    public void AddParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = CarComponentsLookup.Parent;
        // Both fields are set because a pooled instance may hold values from an earlier use.
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        // Transform is a reference type, so the component points at the live scene object.
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        AddComponent(index, component);
    }

    public void ReplaceParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = CarComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        // Changing only one field still needs both arguments, since the whole component is
        // replaced and the old one pooled.
        ReplaceComponent(index, component);
    }

    public void RemoveParent() {
        RemoveComponent(CarComponentsLookup.Parent);
    }
}
