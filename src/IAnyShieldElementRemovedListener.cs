using Entitas;

/// <summary>
/// Told when the ShieldElement flag is cleared on any Ability entity.
/// </summary>
public interface IAnyShieldElementRemovedListener
{
    void OnAnyShieldElementRemoved(AbilityEntity entity);
}
