/*
 * Callback that passes only the ability entity when a drone bullet hits.
 */
using Entitas;

public interface IAnyDroneBulletHitListener
{
    void OnAnyDroneBulletHit(AbilityEntity entity);
}
