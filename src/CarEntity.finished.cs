public sealed partial class CarEntity {

    /// <summary>
    /// Shared fallback instance for when the pool is empty; many entities may hold this same
    /// object.
    /// </summary>
    static readonly FinishedComponent finishedComponent = new FinishedComponent();

    public bool isFinished {
        get { return HasComponent(CarComponentsLookup.Finished); }
        set {
            // Unchanged values skip the add or remove, which Entitas would otherwise reject with
            // an exception.
            if (value != isFinished) {
                var index = CarComponentsLookup.Finished;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : finishedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

}
