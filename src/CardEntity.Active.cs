public sealed partial class CardEntity : Entitas.Entity {
    /// <summary>
    /// Fallback instance for when the pool is empty. The setter writes no fields into it, so all
    /// entities can share it.
    /// </summary>
    static readonly ActiveComponent activeComponent = new ActiveComponent();
    public bool isActive {
        get {
            return HasComponent(CardComponentsLookup.Active);
        }
        set {
            // Assigning the current value again does nothing, which keeps AddComponent and
            // RemoveComponent from throwing on a component that is already present or already
            // missing.
            if (value != isActive) {
                var index = CardComponentsLookup.Active;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : activeComponent;
    
                    // Attaching raises the usual Entitas add event. The instance carries no data
                    // set here, so it does not matter which object is used.
                    AddComponent(index, component);
                } else {
                    // Removal returns the instance to this index's pool, where the next true
                    // assignment can pop it again.
                    RemoveComponent(index);
                }
            }
        }
    }
}
