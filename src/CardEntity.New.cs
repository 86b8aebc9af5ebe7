public sealed partial class CardEntity : Entitas.Entity {
    static readonly NewComponent newComponent = new NewComponent();
    public bool isNew {
        get {
            return HasComponent(CardComponentsLookup.New);
        }
        set {
            // Equal values skip everything; a real change either attaches a pooled or shared
            // instance, or removes the component.
            if (value != isNew) {
                var index = CardComponentsLookup.New;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : newComponent;
    
                    AddComponent(index, component);
                } else {
                    // The removed instance goes back to this index's pool for the next true
                    // assignment.
                    RemoveComponent(index);
                }
            }
        }
    }
}
