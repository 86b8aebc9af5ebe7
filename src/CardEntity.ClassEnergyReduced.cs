public sealed partial class CardEntity : Entitas.Entity {
    /// <summary>
    /// Shared fallback when this index's pool is empty. The setter puts no data into it, so the
    /// same object can be attached to many entities at once.
    /// </summary>
    static readonly ClassEnergyReducedComponent classEnergyReducedComponent = new ClassEnergyReducedComponent();
    public bool isClassEnergyReduced {
        get {
            return HasComponent(CardComponentsLookup.ClassEnergyReduced);
        }
        set {
            // Acts only on a change: false to true adds, true to false removes, and equal values
            // leave the entity untouched.
            if (value != isClassEnergyReduced) {
                var index = CardComponentsLookup.ClassEnergyReduced;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : classEnergyReducedComponent;
    
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
