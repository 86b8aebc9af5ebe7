/*
 * Callback on absorbing shield removal; it receives a CarEntity, not an ability entity.
 */
using Entitas;

public interface IAbsorbingShieldRemovedListener
{
    void OnAbsorbingShieldRemoved(CarEntity entity);
}
