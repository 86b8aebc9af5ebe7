public sealed partial class CardEntity : Entitas.Entity {
    static readonly CardShowFastComponent cardShowFastComponent = new CardShowFastComponent();
    public bool isCardShowFast {
        get {
            // True exactly when the component is attached; the getter creates or changes nothing.
            return HasComponent(CardComponentsLookup.CardShowFast);
        }
        set {
            // Both branches sit behind this check, so repeated assignments of the same bool cause
            // no add or remove.
            if (value != isCardShowFast) {
                var index = CardComponentsLookup.CardShowFast;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : cardShowFastComponent;
    
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
