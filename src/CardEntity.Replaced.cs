public sealed partial class CardEntity : Entitas.Entity {
    /// <summary>
    /// Shared by every entity when the pool is empty, since the setter stores nothing in it.
    /// </summary>
    static readonly ReplacedComponent replacedComponent = new ReplacedComponent();
    public bool isReplaced {
        get {
            return HasComponent(CardComponentsLookup.Replaced);
        }
        set {
            // Skips equal values, so the entity never gets an add for a present component or a
            // remove for an absent one.
            if (value != isReplaced) {
                var index = CardComponentsLookup.Replaced;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : replacedComponent;
    
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
