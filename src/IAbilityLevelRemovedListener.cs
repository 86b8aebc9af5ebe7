/*
 * Callback on level removal, passing only the ability entity.
 */
using Entitas;

public interface IAbilityLevelRemovedListener
{
    void OnLevelRemoved(AbilityEntity entity);
}
