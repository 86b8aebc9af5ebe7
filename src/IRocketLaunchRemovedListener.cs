using Entitas;

/// <summary>
/// Told when RocketLaunch is removed from the Ability entity that holds this listener.
/// </summary>
public interface IRocketLaunchRemovedListener
{
    void OnRocketLaunchRemoved(AbilityEntity entity);
}
