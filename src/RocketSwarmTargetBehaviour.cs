/*
 * Steers a rocket-swarm rocket toward its target once the launch component is removed. At that
 * point it records the target and tweens its speed up to 25 over one second. It also tweens a
 * turning window from 1 to 0 and starts a rotation toward the car. Each frame, Update moves the
 * rocket along its up axis and re-aims it, smoothly while the window lasts and instantly
 * afterwards. Losing the target stops movement.
 */
using DG.Tweening;
using Entitas;
using UnityEngine;

public sealed class RocketSwarmTargetBehaviour : MonoBehaviour, IEventListener, IRocketSwarmLaunchRemovedListener, IAbilityAnyTargetRemovedListener
{
    AbilityEntity rocketSwarmEntity;
    CarEntity targetCar;
    Tweener followTweener;

    float rocketRelativeSpeed;
    float rotateTime;

    ITimeService timeService;
    CarsMotionService motionService;
    MotionContext motionContext;

    void Awake()
    {
        timeService = Services.sharedInstance.TimeService;
        motionService = Services.sharedInstance.CarsMotionService;
        motionContext = Contexts.sharedInstance.motion;
    }

    public void CreateListeners(IEntity entity)
    {
        rocketSwarmEntity = (AbilityEntity)entity;
        rocketSwarmEntity.AddRocketSwarmLaunchRemovedListener(this);
        rocketSwarmEntity.AddAbilityAnyTargetRemovedListener(this);
    }

    public void DestroyListeners()
    {
        rocketSwarmEntity.RemoveRocketSwarmLaunchRemovedListener(this);
        rocketSwarmEntity.RemoveAbilityAnyTargetRemovedListener(this);

        rocketSwarmEntity = null;
        targetCar = null;
    }

    public void OnRocketSwarmLaunchRemoved(AbilityEntity rocket)
    {
        if (rocketSwarmEntity != rocket || !rocketSwarmEntity.hasTarget)
        {
            return;
        }

        targetCar = rocketSwarmEntity.target.value;
        
        DOTween.To(() => rocketRelativeSpeed, x => rocketRelativeSpeed = x, 25f, 1f);
        rotateTime = 1f;
        DOTween.To(() => rotateTime, x => rotateTime = x, 0f, 1f);

        if(motionContext.hasCarsMotionWorld)
        {
            // This syncs the relative position to where the launch left the rocket, so the
            // relative movement in Update starts from the right place.
            rocketSwarmEntity.ReplaceRelativePosition(motionService.GetRelativePositionFromWorldPosition(rocketSwarmEntity.position.value));
        }

        Vector3 directionVector = (motionService.GetRelativePositionFromWorldPosition(targetCar.bodyPosition.value) - rocketSwarmEntity.relativePosition.value).normalized;
        // Subtracting 90 degrees converts the atan2 angle so that the rocket's up axis, rather
        // than its right axis, points at the car.
        float angle = Mathf.Atan2(directionVector.y, directionVector.x) * Mathf.Rad2Deg - 90f;
        // Auto-kill is turned off so that Update can keep retargeting this same tween.
        followTweener = transform.DORotate(Vector3.forward * angle, rotateTime).SetAutoKill(false);
    }

    public void OnAnyTargetRemoved(AbilityEntity entity)
    {
        if (entity == rocketSwarmEntity)
        {
            targetCar = null;
        }
    }

    void Update()
    {
        if (targetCar != null && !rocketSwarmEntity.hasRocketSwarmLaunch)
        {
            float dt = timeService.DeltaTime();
            // A time scale on the entity, when present, scales the speed: 25 at scale 0.5 moves
            // the rocket 12.5 units per second.
            float localRocketSpeed = rocketRelativeSpeed * (rocketSwarmEntity.hasTimeScale ? rocketSwarmEntity.timeScale.value : 1f);
            Vector3 newPos;

            if(motionContext.hasCarsMotionWorld)
            {
                rocketSwarmEntity.ReplaceRelativePosition(rocketSwarmEntity.relativePosition.value + transform.up * localRocketSpeed * dt);
                // The world position is rebuilt as the relative offset plus the motion world's
                // position, so the rocket is carried along as the world moves.
                newPos = rocketSwarmEntity.relativePosition.value + motionContext.carsMotionWorldEntity.position.value;
            }
            else
            {
                newPos = rocketSwarmEntity.position.value + transform.up * localRocketSpeed * dt;
            }
            
            rocketSwarmEntity.ReplacePosition(newPos);
            transform.position = newPos;

            Vector3 directionVector = (targetCar.bodyPosition.value - rocketSwarmEntity.position.value).normalized;
            float angle = Mathf.Atan2(directionVector.y, directionVector.x) * Mathf.Rad2Deg - 90f;

            if (followTweener != null && rotateTime > 0f)
            {
                // Each frame restarts the rotation toward the new angle, using the remaining
                // window as its duration, so turns get quicker as rotateTime falls. At zero the
                // tween is killed and the angle is set directly.
                followTweener.ChangeEndValue(Vector3.forward * angle, rotateTime, true).Restart();
            }
            else
            {
                if (followTweener != null)
                {
                    followTweener.Kill(false);
                    followTweener = null;
                }
                transform.rotation = Quaternion.Euler(0f, 0f, angle);
            }
        }

    }
}
