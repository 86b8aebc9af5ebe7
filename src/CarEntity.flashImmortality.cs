public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasFlashImmortality is false.
    /// </summary>
    public FlashImmortalityComponent flashImmortality { get { return (FlashImmortalityComponent)GetComponent(CarComponentsLookup.FlashImmortality); } }
    public bool hasFlashImmortality { get { return HasComponent(CarComponentsLookup.FlashImmortality); } }

    public void AddFlashImmortality(float newTime) {
        var index = CarComponentsLookup.FlashImmortality;
        // time is assigned because the pool may return an instance holding a previous time.
        var component = (FlashImmortalityComponent)CreateComponent(index, typeof(FlashImmortalityComponent));
        component.time = newTime;
        // Throws if the component is already attached; ReplaceFlashImmortality adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceFlashImmortality(float newTime) {
        var index = CarComponentsLookup.FlashImmortality;
        var component = (FlashImmortalityComponent)CreateComponent(index, typeof(FlashImmortalityComponent));
        component.time = newTime;
        // Adds the component when it is absent, otherwise replaces it, pools the old instance and
        // notifies groups watching this index.
        ReplaceComponent(index, component);
    }

    public void RemoveFlashImmortality() {
        RemoveComponent(CarComponentsLookup.FlashImmortality);
    }
}
