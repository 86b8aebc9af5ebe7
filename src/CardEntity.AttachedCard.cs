public sealed partial class CardEntity : Entitas.Entity {
    /// <summary>
    /// One static object serves every entity whenever nothing is pooled; the setter never stores
    /// per-entity data in it.
    /// </summary>
    static readonly AttachedCardComponent attachedCardComponent = new AttachedCardComponent();
    public bool isAttachedCard {
        get {
            return HasComponent(CardComponentsLookup.AttachedCard);
        }
        set {
            // Unchanged values are skipped, which avoids adding the component twice or removing
            // one that is absent; Entitas rejects both.
            if (value != isAttachedCard) {
                var index = CardComponentsLookup.AttachedCard;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : attachedCardComponent;
    
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
