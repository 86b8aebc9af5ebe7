using Entitas;

/// <summary>
/// Told when RocketElement is added to or replaced on any Ability entity.
/// </summary>
public interface IAnyRocketElementListener
{
    void OnAnyRocketElement(AbilityEntity entity, RocketAbilityInfo info);
}
