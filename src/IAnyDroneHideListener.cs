/*
 * Callback with an ability entity and a hide time as a float.
 */
using Entitas;

public interface IAnyDroneHideListener
{
    void OnAnyDroneHide(AbilityEntity entity, float time);
}
