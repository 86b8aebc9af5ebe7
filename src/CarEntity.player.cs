public sealed partial class CarEntity {

    /// <summary>
    /// Static fallback for an empty pool; this one object can be attached to many entities.
    /// </summary>
    static readonly PlayerComponent playerComponent = new PlayerComponent();

    public bool isPlayer {
        get { return HasComponent(CarComponentsLookup.Player); }
        set {
            // Assigning the current value again is skipped, which keeps Entitas from throwing.
            if (value != isPlayer) {
                var index = CarComponentsLookup.Player;
                if (value) {
                    // A pooled instance, if there is one, is used before the shared one.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : playerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

}
