using Entitas;

/// <summary>
/// Told when RocketSwarmLaunch is removed from the Ability entity that holds this listener.
/// </summary>
public interface IRocketSwarmLaunchRemovedListener
{
    void OnRocketSwarmLaunchRemoved(AbilityEntity entity);
}
