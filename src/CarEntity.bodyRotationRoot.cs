public sealed partial class CarEntity {

    /// <summary>
    /// Throws when the component is absent, as every Entitas component getter does.
    /// </summary>
    public BodyRotationRootComponent bodyRotationRoot { get { return (BodyRotationRootComponent)GetComponent(CarComponentsLookup.BodyRotationRoot); } }
    public bool hasBodyRotationRoot { get { return HasComponent(CarComponentsLookup.BodyRotationRoot); } }

    public void AddBodyRotationRoot(UnityEngine.Transform newValue) {
        var index = CarComponentsLookup.BodyRotationRoot;
        var component = (BodyRotationRootComponent)CreateComponent(index, typeof(BodyRotationRootComponent));
        // Transform is a reference type, so the component points at the live scene object rather
        // than a snapshot.
        component.value = newValue;
        // Throws if the component is already present; ReplaceBodyRotationRoot handles both the add
        // and the update case.
        AddComponent(index, component);
    }

    public void ReplaceBodyRotationRoot(UnityEngine.Transform newValue) {
        var index = CarComponentsLookup.BodyRotationRoot;
        var component = (BodyRotationRootComponent)CreateComponent(index, typeof(BodyRotationRootComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBodyRotationRoot() {
        RemoveComponent(CarComponentsLookup.BodyRotationRoot);
    }
}
