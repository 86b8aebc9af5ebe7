public sealed partial class CardEntity : Entitas.Entity {
    /// <summary>
    /// Fallback object for an empty pool; it carries no per-entity state from this setter.
    /// </summary>
    static readonly SelectedSnapComponent selectedSnapComponent = new SelectedSnapComponent();
    public bool isSelectedSnap {
        get {
            return HasComponent(CardComponentsLookup.SelectedSnap);
        }
        set {
            if (value != isSelectedSnap) {
                var index = CardComponentsLookup.SelectedSnap;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : selectedSnapComponent;
    
                    AddComponent(index, component);
                } else {
                    // Removing pushes the current instance into this index's pool, which the next
                    // true assignment pops.
                    RemoveComponent(index);
                }
            }
        }
    }
}
