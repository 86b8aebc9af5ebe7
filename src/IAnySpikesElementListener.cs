using Entitas;

/// <summary>
/// Told when SpikesElement is added to or replaced on any Ability entity.
/// </summary>
public interface IAnySpikesElementListener
{
    void OnAnySpikesElement(AbilityEntity entity, SpikesAbilityInfo info);
}
