public sealed partial class CarEntity {

    /// <summary>
    /// Shared fallback instance used when the pool is empty, so one object can sit on many entities
    /// at once.
    /// </summary>
    static readonly ActiveComponent activeComponent = new ActiveComponent();

    public bool isActive {
        get { return HasComponent(CarComponentsLookup.Active); }
        set {
            // Assigning the current state again does nothing, which keeps Entitas from throwing on
            // a second add or on a missing remove.
            if (value != isActive) {
                var index = CarComponentsLookup.Active;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : activeComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

}
