public sealed partial class CardEntity : Entitas.Entity {
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();
    public bool isDestroyed {
        get {
            // The flag's whole state is whether the component is present: the getter only calls
            // HasComponent, and the setter adds or removes it.
            return HasComponent(CardComponentsLookup.Destroyed);
        }
        set {
            // Unchanged values are ignored, so setting true on an entity that already has the flag
            // does not throw.
            if (value != isDestroyed) {
                var index = CardComponentsLookup.Destroyed;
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
