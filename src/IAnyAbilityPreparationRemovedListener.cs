/*
 * Callback on preparation removal, passing only the ability entity.
 */
using Entitas;

public interface IAnyAbilityPreparationRemovedListener
{
    void OnAnyAbilityPreparationRemoved(AbilityEntity entity);
}
