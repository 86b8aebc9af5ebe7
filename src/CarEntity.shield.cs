public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasShield is false.
    /// </summary>
    public ShieldComponent shield { get { return (ShieldComponent)GetComponent(CarComponentsLookup.Shield); } }
    public bool hasShield { get { return HasComponent(CarComponentsLookup.Shield); } }

    public void AddShield(float newTime) {
        var index = CarComponentsLookup.Shield;
        // time is assigned because a recycled instance may still carry a previous time.
        var component = (ShieldComponent)CreateComponent(index, typeof(ShieldComponent));
        component.time = newTime;
        // Throws if a shield is already attached; ReplaceShield adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceShield(float newTime) {
        var index = CarComponentsLookup.Shield;
        var component = (ShieldComponent)CreateComponent(index, typeof(ShieldComponent));
        component.time = newTime;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveShield() {
        RemoveComponent(CarComponentsLookup.Shield);
    }
}
