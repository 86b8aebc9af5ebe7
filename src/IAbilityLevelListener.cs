/*
 * Callback with an ability entity and its new integer level.
 */
using Entitas;

public interface IAbilityLevelListener
{
    void OnLevel(AbilityEntity entity, int value);
}
