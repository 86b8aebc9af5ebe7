using Entitas;

/// <summary>
/// Told when the HealingShieldElement flag is set on any Ability entity.
/// </summary>
public interface IAnyHealingShieldElementListener
{
    void OnAnyHealingShieldElement(AbilityEntity entity);
}
