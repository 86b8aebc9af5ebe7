/*
 * Callback that receives an ability entity when it is destroyed.
 */
using Entitas;

public interface IAbilityDestroyedListener
{
    void OnDestroyed(AbilityEntity entity);
}
