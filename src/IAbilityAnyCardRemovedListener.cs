/*
 * Callback on card removal that receives only the ability entity, with no card value.
 */
using Entitas;

public interface IAbilityAnyCardRemovedListener
{
    void OnAnyCardRemoved(AbilityEntity entity);
}
