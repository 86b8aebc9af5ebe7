public sealed partial class CardEntity : Entitas.Entity {
    static readonly UseCandidateComponent useCandidateComponent = new UseCandidateComponent();
    public bool isUseCandidate {
        get {
            return HasComponent(CardComponentsLookup.UseCandidate);
        }
        set {
            // Only a real change acts, which keeps Entitas from seeing a duplicate add or a
            // removal of a missing component.
            if (value != isUseCandidate) {
                var index = CardComponentsLookup.UseCandidate;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // The shared static instance is used only when this index's pool is empty; it
                    // holds nothing set here.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : useCandidateComponent;
    
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
