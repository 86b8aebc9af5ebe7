/*
 * Callback with an ability entity and its remaining time as a float.
 */
using Entitas;

public interface IAbilityTimeRemainingListener
{
    void OnTimeRemaining(AbilityEntity entity, float value);
}
