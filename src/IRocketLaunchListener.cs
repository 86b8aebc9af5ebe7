using Entitas;

/// <summary>
/// Told when RocketLaunch is added to or replaced on the Ability entity that holds this listener.
/// </summary>
public interface IRocketLaunchListener
{
    void OnRocketLaunch(AbilityEntity entity, float time);
}
