public sealed partial class CarEntity {

    /// <summary>
    /// Fallback object attached when the pool is empty; all entities may share this one instance.
    /// </summary>
    static readonly AssetLoadedComponent assetLoadedComponent = new AssetLoadedComponent();

    public bool isAssetLoaded {
        get { return HasComponent(CarComponentsLookup.AssetLoaded); }
        set {
            // The guard makes repeated sets harmless, because Entitas throws on adding a component
            // that is present or removing one that is absent.
            if (value != isAssetLoaded) {
                var index = CarComponentsLookup.AssetLoaded;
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
