using Entitas;

/// <summary>
/// Told when the ShieldElement flag is set on any Ability entity.
/// </summary>
public interface IAnyShieldElementListener
{
    void OnAnyShieldElement(AbilityEntity entity);
}
