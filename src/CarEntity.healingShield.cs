public sealed partial class CarEntity {

    /// <summary>
    /// Throws when the entity has no healing shield; check hasHealingShield first.
    /// </summary>
    public HealingShieldComponent healingShield { get { return (HealingShieldComponent)GetComponent(CarComponentsLookup.HealingShield); } }
    public bool hasHealingShield { get { return HasComponent(CarComponentsLookup.HealingShield); } }

    public void AddHealingShield(float newDamageMultiplier) {
        var index = CarComponentsLookup.HealingShield;
        // damageMultiplier is set each time, since a pooled instance may keep a previous value.
        var component = (HealingShieldComponent)CreateComponent(index, typeof(HealingShieldComponent));
        component.damageMultiplier = newDamageMultiplier;
        // Throws if the component is already attached; ReplaceHealingShield adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceHealingShield(float newDamageMultiplier) {
        var index = CarComponentsLookup.HealingShield;
        var component = (HealingShieldComponent)CreateComponent(index, typeof(HealingShieldComponent));
        component.damageMultiplier = newDamageMultiplier;
        // Adds the component when it is missing, otherwise replaces it and returns the old
        // instance to the pool.
        ReplaceComponent(index, component);
    }

    public void RemoveHealingShield() {
        RemoveComponent(CarComponentsLookup.HealingShield);
    }
}
