public sealed partial class CardEntity : Entitas.Entity {
    static readonly SelectedComponent selectedComponent = new SelectedComponent();
    public bool isSelected {
        get {
            return HasComponent(CardComponentsLookup.Selected);
        }
        set {
            // Setting true twice does nothing the second time; only an actual change reaches
            // AddComponent or RemoveComponent.
            if (value != isSelected) {
                var index = CardComponentsLookup.Selected;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // A pooled instance is preferred; the static object is attached only when the
                    // stack is empty.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : selectedComponent;
    
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
