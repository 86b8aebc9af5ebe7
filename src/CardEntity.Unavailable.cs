public sealed partial class CardEntity : Entitas.Entity {
    static readonly UnavailableComponent unavailableComponent = new UnavailableComponent();
    public bool isUnavailable {
        get {
            return HasComponent(CardComponentsLookup.Unavailable);
        }
        set {
            // Compares with the current flag so that unchanged assignments neither add nor remove.
            if (value != isUnavailable) {
                var index = CardComponentsLookup.Unavailable;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Pooled instance first, shared static object second; the setter writes no
                    // data into either.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : unavailableComponent;
    
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
