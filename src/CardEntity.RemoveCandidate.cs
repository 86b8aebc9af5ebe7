public sealed partial class CardEntity : Entitas.Entity {
    static readonly RemoveCandidateComponent removeCandidateComponent = new RemoveCandidateComponent();
    public bool isRemoveCandidate {
        get {
            // True exactly when the flag component is present; reading it changes nothing.
            return HasComponent(CardComponentsLookup.RemoveCandidate);
        }
        set {
            if (value != isRemoveCandidate) {
                var index = CardComponentsLookup.RemoveCandidate;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Popping reuses an instance released by an earlier removal; the static object
                    // is only the fallback when the stack is empty.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : removeCandidateComponent;
    
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
