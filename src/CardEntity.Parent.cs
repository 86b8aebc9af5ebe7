public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when no Parent is attached.
    /// </summary>
    public ParentComponent parent { get { return (ParentComponent)GetComponent(CardComponentsLookup.Parent); } }
    public bool hasParent { get { return HasComponent(CardComponentsLookup.Parent); } }

    /// <summary>
    /// Both fields are written because a pooled instance may keep the last Transform and bool. The
    /// Transform is held by reference, and Entitas throws if Parent already exists.
    /// </summary>
    public void AddParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = CardComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the Transform and the flag together in one component, so they cannot change
    /// separately through this call.
    /// </summary>
    public void ReplaceParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = CardComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        ReplaceComponent(index, component);
    }

    public void RemoveParent() {
        RemoveComponent(CardComponentsLookup.Parent);
    }
}
