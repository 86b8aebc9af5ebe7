/*
 * Callback with a drone bullet ability entity and a second ability entity as its shot effect.
 */
using Entitas;

public interface IAnyDroneBulletListener
{
    void OnAnyDroneBullet(AbilityEntity entity, AbilityEntity shotEffect);
}
