/*
 * Callback on target removal, passing only the ability entity.
 */
using Entitas;

public interface IAbilityAnyTargetRemovedListener
{
    void OnAnyTargetRemoved(AbilityEntity entity);
}
