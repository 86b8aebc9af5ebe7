/*
 * Moves a rocket-swarm rocket during its launch phase. The launch event sets a starting velocity
 * of world speed plus the ability's horizontal and vertical boosts, then tweens that velocity
 * toward plain world speed over the stop time. While the launch component is present, Update adds
 * the velocity to the entity position each frame, turns the rocket to face its step, and refreshes
 * its relative position.
 */
using DG.Tweening;
using Entitas;
using UnityEngine;

public sealed class RocketSwarmLaunchBehaviour : MonoBehaviour, IEventListener, IRocketSwarmLaunchListener
{
    AbilityEntity rocketSwarmEntity;
    Vector2 launchSpeed;
    float worldSpeed;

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
        rocketSwarmEntity.AddRocketSwarmLaunchListener(this);
    }

    public void DestroyListeners()
    {
        rocketSwarmEntity.RemoveRocketSwarmLaunchListener(this);
    }

    public void OnRocketSwarmLaunch(AbilityEntity rocketSwarm, float time)
    {
        RocketSwarmAbilityInfo abilityInfo = rocketSwarm.rocketSwarmElement.info;
        worldSpeed = Contexts.sharedInstance.motion.carsMotionWorld.speed;
        // For example, a world speed of 10 with boosts of 5 and 3 starts the rocket at (15, 3) and
        // eases it to (10, 0), so it ends up moving with the world.
        launchSpeed = new Vector2(worldSpeed + abilityInfo.speedHorizontal, abilityInfo.speedVertical);

        DOTween.To(() => launchSpeed, x => launchSpeed = x, Vector2.right * worldSpeed, abilityInfo.stopTime);
    }

    void Update()
    {
        if (rocketSwarmEntity.hasRocketSwarmLaunch)
        {
            var position = rocketSwarmEntity.position.value;
            var newPosition = position + (Vector3)launchSpeed * timeService.DeltaTime();

            transform.position = newPosition;
            transform.rotation = Quaternion.LookRotation(Vector3.forward, (newPosition - position).normalized);
            rocketSwarmEntity.ReplacePosition(newPosition);

            if(motionContext.hasCarsMotionWorld)
            {
                // Relative position is updated only while the cars-motion world exists.
                rocketSwarmEntity.ReplaceRelativePosition(motionService.GetRelativePositionFromWorldPosition(rocketSwarmEntity.position.value));
            }
        }
    }
}
