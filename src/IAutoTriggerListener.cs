using Entitas;

/// <summary>
/// Told when the AutoTrigger flag is set on the Ability entity that holds this listener.
/// </summary>
public interface IAutoTriggerListener
{
    void OnAutoTrigger(AbilityEntity entity);
}
