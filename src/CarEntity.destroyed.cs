public sealed partial class CarEntity {

    /// <summary>
    /// Static fallback taken when the pool is empty; one object may be shared by many entities.
    /// </summary>
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();

    public bool isDestroyed {
        get { return HasComponent(CarComponentsLookup.Destroyed); }
        set {
            // Only a real change reaches Entitas, so setting true twice, or false on an entity
            // without the flag, does not throw.
            if (value != isDestroyed) {
                var index = CarComponentsLookup.Destroyed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : destroyedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

}
