using Entitas;

/// <summary>
/// Told when RocketFlame is added to or replaced on any Ability entity.
/// </summary>
public interface IAnyRocketFlameListener
{
    void OnAnyRocketFlame(AbilityEntity entity, AbilityEntity handler);
}
