public sealed partial class CarEntity {

    /// <summary>
    /// Static fallback used when the pool is empty, shared by every entity that takes it.
    /// </summary>
    static readonly OffscreenComponent offscreenComponent = new OffscreenComponent();

    public bool isOffscreen {
        get { return HasComponent(CarComponentsLookup.Offscreen); }
        set {
            // Repeated sets with the same value are skipped, so Entitas never sees a duplicate add
            // or a missing remove.
            if (value != isOffscreen) {
                var index = CarComponentsLookup.Offscreen;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : offscreenComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

}
