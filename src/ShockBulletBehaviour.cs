/*
 * Flies a shock bullet straight at its target's current position at the ability's shot speed,
 * moving the transform and copying the result back to the entity each frame. DestroyListeners is
 * empty because nothing is registered.
 */
using Entitas;
using UnityEngine;

public sealed class ShockBulletBehaviour : MonoBehaviour, IEventListener
{
#pragma warning disable // Assigned in code

    AbilityEntity abilityEntity;
    ITimeService timeService;

#pragma warning restore

    public void CreateListeners(IEntity entity)
    {
        abilityEntity = (AbilityEntity)entity;
        timeService = Services.sharedInstance.TimeService;
    }

    public void DestroyListeners()
    {
    }

    void Update()
    {
        if (abilityEntity != null && abilityEntity.hasTarget && abilityEntity.hasPosition)
        {
            transform.position = Vector3.MoveTowards(transform.position, abilityEntity.target.value.position.value, abilityEntity.shockShot.info.shotSpeed * timeService.DeltaTime());
            abilityEntity.ReplacePosition(transform.position);
        }
    }
}
