public sealed partial class CarEntity {

    /// <summary>
    /// Shared fallback used when the pool is empty, so many entities may hold this same object.
    /// </summary>
    static readonly CulledComponent culledComponent = new CulledComponent();

    public bool isCulled {
        get { return HasComponent(CarComponentsLookup.Culled); }
        set {
            // The guard turns repeated sets into no-ops instead of Entitas exceptions.
            if (value != isCulled) {
                var index = CarComponentsLookup.Culled;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // An instance from the pool is used before the shared one.
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : culledComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

}
