using Entitas;

/// <summary>
/// Told when RocketSwarmLaunch is added to or replaced on the Ability entity that holds this
/// listener.
/// </summary>
public interface IRocketSwarmLaunchListener
{
    void OnRocketSwarmLaunch(AbilityEntity entity, float time);
}
