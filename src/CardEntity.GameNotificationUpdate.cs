public sealed partial class CardEntity : Entitas.Entity {
    /// <summary>
    /// Used only when GetComponentPool returns an empty stack; otherwise a recycled instance is
    /// attached, and neither gets any fields set here.
    /// </summary>
    static readonly GameNotificationUpdateComponent gameNotificationUpdateComponent = new GameNotificationUpdateComponent();
    public bool isGameNotificationUpdate {
        get {
            return HasComponent(CardComponentsLookup.GameNotificationUpdate);
        }
        set {
            // Guarding on the current value makes repeated assignments no-ops instead of duplicate
            // adds or removals of a missing component.
            if (value != isGameNotificationUpdate) {
                var index = CardComponentsLookup.GameNotificationUpdate;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : gameNotificationUpdateComponent;
    
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
