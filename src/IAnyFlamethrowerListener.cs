using Entitas;

/// <summary>
/// Told when Flamethrower is added to or replaced on any Ability entity.
/// </summary>
public interface IAnyFlamethrowerListener
{
    void OnAnyFlamethrower(AbilityEntity entity, FlamethrowerAbilityInfo info);
}
