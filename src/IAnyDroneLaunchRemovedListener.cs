/*
 * Callback on drone launch removal, passing only the ability entity.
 */
using Entitas;

public interface IAnyDroneLaunchRemovedListener
{
    void OnAnyDroneLaunchRemoved(AbilityEntity entity);
}
