using Entitas;

/// <summary>
/// Told when MineElement is added to or replaced on any Ability entity.
/// </summary>
public interface IAnyMineElementListener
{
    void OnAnyMineElement(AbilityEntity entity, MineAbilityInfo info);
}
