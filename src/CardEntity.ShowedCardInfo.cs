public sealed partial class CardEntity : Entitas.Entity {
    static readonly ShowedCardInfoComponent showedCardInfoComponent = new ShowedCardInfoComponent();
    public bool isShowedCardInfo {
        get {
            return HasComponent(CardComponentsLookup.ShowedCardInfo);
        }
        set {
            // Only a change of value acts, so repeated true or false assignments leave the entity
            // and its events alone.
            if (value != isShowedCardInfo) {
                var index = CardComponentsLookup.ShowedCardInfo;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Reuses a pooled instance when one exists, otherwise the static one; no
                    // fields are set on either.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : showedCardInfoComponent;
    
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
