/*
 * Callback with an ability entity and a drone duration as a float.
 */
using Entitas;

public interface IAnyDroneDurationListener
{
    void OnAnyDroneDuration(AbilityEntity entity, float time);
}
