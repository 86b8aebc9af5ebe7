/*
 * Callback on remaining-time removal, passing only the ability entity.
 */
using Entitas;

public interface IAbilityTimeRemainingRemovedListener
{
    void OnTimeRemainingRemoved(AbilityEntity entity);
}
