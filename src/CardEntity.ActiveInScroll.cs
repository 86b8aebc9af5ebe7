public sealed partial class CardEntity : Entitas.Entity {
    static readonly ActiveInScrollComponent activeInScrollComponent = new ActiveInScrollComponent();
    public bool isActiveInScroll {
        get {
            return HasComponent(CardComponentsLookup.ActiveInScroll);
        }
        set {
            if (value != isActiveInScroll) {
                var index = CardComponentsLookup.ActiveInScroll;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // A recycled instance from this index's pool is used first; only an empty pool
                    // falls back to the shared static object.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : activeInScrollComponent;
    
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
