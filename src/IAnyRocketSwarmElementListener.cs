using Entitas;

/// <summary>
/// Told when RocketSwarmElement is added to or replaced on any Ability entity.
/// </summary>
public interface IAnyRocketSwarmElementListener
{
    void OnAnyRocketSwarmElement(AbilityEntity entity, RocketSwarmAbilityInfo info);
}
