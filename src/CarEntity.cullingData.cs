public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasCullingData is false.
    /// </summary>
    public CullingDataComponent cullingData { get { return (CullingDataComponent)GetComponent(CarComponentsLookup.CullingData); } }
    public bool hasCullingData { get { return HasComponent(CarComponentsLookup.CullingData); } }

    public void AddCullingData(int newSphereIdx) {
        var index = CarComponentsLookup.CullingData;
        // sphereIdx is set on each call because the pool may return an instance with an earlier
        // index.
        var component = (CullingDataComponent)CreateComponent(index, typeof(CullingDataComponent));
        component.sphereIdx = newSphereIdx;
        // Throws if culling data is already attached; ReplaceCullingData adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceCullingData(int newSphereIdx) {
        var index = CarComponentsLookup.CullingData;
        var component = (CullingDataComponent)CreateComponent(index, typeof(CullingDataComponent));
        component.sphereIdx = newSphereIdx;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveCullingData() {
        RemoveComponent(CarComponentsLookup.CullingData);
    }
}
