public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasAsset is false, since Entitas GetComponent rejects a missing index.
    /// </summary>
    public AssetComponent asset { get { return (AssetComponent)GetComponent(CarComponentsLookup.Asset); } }
    public bool hasAsset { get { return HasComponent(CarComponentsLookup.Asset); } }

    public void AddAsset(string newName) {
        var index = CarComponentsLookup.Asset;
        // A pooled instance may still carry an old name, which the next line overwrites.
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        // Throws if an asset component already exists; ReplaceAsset adds or overwrites instead.
        AddComponent(index, component);
    }

    public void ReplaceAsset(string newName) {
        var index = CarComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        ReplaceComponent(index, component);
    }

    public void RemoveAsset() {
        RemoveComponent(CarComponentsLookup.Asset);
    }
}
