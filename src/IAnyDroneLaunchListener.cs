/*
 * Callback with an ability entity and a launch time as a float.
 */
using Entitas;

public interface IAnyDroneLaunchListener
{
    void OnAnyDroneLaunch(AbilityEntity entity, float time);
}
