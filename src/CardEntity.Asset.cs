public partial class CardEntity {
    /// <summary>
    /// Read only when hasAsset is true.
    /// </summary>
    public AssetComponent asset { get { return (AssetComponent)GetComponent(CardComponentsLookup.Asset); } }
    public bool hasAsset { get { return HasComponent(CardComponentsLookup.Asset); } }

    /// <summary>
    /// This throws if the entity already has an Asset. Use ReplaceAsset to overwrite it.
    /// </summary>
    public void AddAsset(string newName) {
        var index = CardComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        AddComponent(index, component);
    }

    public void ReplaceAsset(string newName) {
        var index = CardComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        ReplaceComponent(index, component);
    }

    public void RemoveAsset() {
        RemoveComponent(CardComponentsLookup.Asset);
    }
}
