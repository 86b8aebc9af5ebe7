public sealed partial class CarEntity {

    /// <summary>
    /// Shared fallback for when the pool is empty; many entities may hold this one object.
    /// </summary>
    static readonly OnBumpComponent onBumpComponent = new OnBumpComponent();

    public bool isOnBump {
        get { return HasComponent(CarComponentsLookup.OnBump); }
        set {
            // Does nothing when the value is unchanged, which avoids Entitas exceptions on a
            // duplicate add or an absent remove.
            if (value != isOnBump) {
                var index = CarComponentsLookup.OnBump;
                if (value) {
                    // A previously removed pooled instance is used first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : onBumpComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

}
