/*
 * Callback with an ability entity and a DroneAbilityInfo.
 */
using Entitas;

public interface IAnyDroneElementListener
{
    void OnAnyDroneElement(AbilityEntity entity, DroneAbilityInfo info);
}
