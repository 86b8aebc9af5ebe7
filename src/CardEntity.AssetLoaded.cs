public sealed partial class CardEntity : Entitas.Entity {
    /// <summary>
    /// The shared marker is used only when no pooled instance is available.
    /// </summary>
    static readonly AssetLoadedComponent assetLoadedComponent = new AssetLoadedComponent();
    public bool isAssetLoaded {
        get {
            return HasComponent(CardComponentsLookup.AssetLoaded);
        }
        set {
            // A no-op when the flag already matches, so repeated sets do not re-fire add or
            // remove.
            if (value != isAssetLoaded) {
                var index = CardComponentsLookup.AssetLoaded;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : assetLoadedComponent;
    
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
