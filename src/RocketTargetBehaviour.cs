/*
 * Steers a rocket toward its target once its launch component is removed. At that point it records
 * the target and tweens its speed up to 20 and a turning window from 1 to 0, both over two
 * seconds. It also starts a rotation toward the car's body. Each frame, Update moves the rocket
 * along its up axis, in the motion world's relative frame when that world exists, then re-aims it.
 */
using DG.Tweening;
using Entitas;
using UnityEngine;

public sealed class RocketTargetBehaviour : MonoBehaviour, IEventListener, IRocketLaunchRemovedListener, IAbilityAnyTargetRemovedListener
{
    AbilityEntity rocketEntity;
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
        rocketEntity = (AbilityEntity)entity;
        rocketEntity.AddRocketLaunchRemovedListener(this);
        rocketEntity.AddAbilityAnyTargetRemovedListener(this);
    }

    public void DestroyListeners()
    {
        rocketEntity.RemoveRocketLaunchRemovedListener(this);
        rocketEntity.RemoveAbilityAnyTargetRemovedListener(this);
        rocketEntity = null;
        targetCar = null;
    }

    public void OnRocketLaunchRemoved(AbilityEntity entity)
    {
        // A rocket without a target never starts chasing.
        if (!entity.hasTarget)
        {
            return;
        }
        targetCar = entity.target.value;
        DOTween.To(() => rocketRelativeSpeed, x => rocketRelativeSpeed = x, 20f, 2f);
        rotateTime = 1f;
        DOTween.To(() => rotateTime, x => rotateTime = x, 0, 2f);

        if(motionContext.hasCarsMotionWorld)
        {
            rocketEntity.ReplaceRelativePosition(motionService.GetRelativePositionFromWorldPosition(rocketEntity.position.value));
        }

        // The initial aim uses world positions; subtracting 90 degrees turns the atan2 angle so
        // that the rocket's up axis faces the car.
        Vector3 directionVector = (targetCar.bodyPosition.value - rocketEntity.position.value).normalized;
        float angle = Mathf.Atan2(directionVector.y, directionVector.x) * Mathf.Rad2Deg - 90f;
        // Auto-kill is off so that Update can retarget this tween with ChangeEndValue.
        followTweener = transform.DORotate(Vector3.forward * angle, rotateTime).SetAutoKill(false);
    }

    public void OnAnyTargetRemoved(AbilityEntity entity)
    {
        // A target removed while the launch component is still present does not clear the chase.
        if (entity == rocketEntity && !entity.hasRocketLaunch)
        {
            targetCar = null;
        }
    }

    void Update()
    {
        if (targetCar != null)
        {
            float dt = timeService.DeltaTime();
            // The entity's time scale multiplies the speed: 20 at scale 0.5 gives 10 units per
            // second.
            float localRocketSpeed = rocketRelativeSpeed * (rocketEntity.hasTimeScale ? rocketEntity.timeScale.value : 1f);
            Vector3 newPos;

            if(motionContext.hasCarsMotionWorld)
            {
                rocketEntity.ReplaceRelativePosition(rocketEntity.relativePosition.value + transform.up * localRocketSpeed * dt);
                // Relative offset plus the world's position keeps the rocket moving with the
                // cars-motion world.
                newPos = rocketEntity.relativePosition.value + motionContext.carsMotionWorldEntity.position.value;
            }
            else
            {
                newPos = rocketEntity.position.value + transform.up * localRocketSpeed * dt;
            }

            rocketEntity.ReplacePosition(newPos);
            transform.position = newPos;

            Vector3 directionVector = (targetCar.bodyPosition.value - rocketEntity.position.value).normalized;
            float angle = Mathf.Atan2(directionVector.y, directionVector.x) * Mathf.Rad2Deg - 90f;

            if (followTweener != null && rotateTime > 0f)
            {
                // While the turning window lasts, each frame restarts the rotation with the
                // shrinking remaining time. Once the window reaches zero, the tween is killed and
                // the rotation snaps straight to the target angle.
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
