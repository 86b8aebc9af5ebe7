/*
 * Tilts the car body while driving by stretching one wheel spring and easing the other back.
 * CreateListeners records the authored spring distances and registers this view for physics-step
 * callbacks through a CarPhysics component on a new car entity. Each step, CustomFixedUpdate reads
 * the car's speed and the ground checker. Forward motion stretches the front spring toward a
 * target distance, reverse motion stretches the back one, and a stopped or airborne car lets both
 * return to their defaults.
 */
using UnityEngine;
using Entitas;
using Entitas.Unity;

public sealed class CarInclineControlBehaviour : MonoBehaviour, ICarPhysicsControlView, IEventListener
{
    [SerializeField] private SpringJoint2D springWheelFrontSpring;
    [SerializeField] private SpringJoint2D springWheelBackSpring;

    private CarGroundChecker carGroundChecker;

    private CarEntity carEntity;
    private CarEntity physicsUpdateEntity;

    private float defaultSpringDistanceBackWheel;
    private float defaultSpringDistanceFrontWheel;

    public void CreateListeners(IEntity entity)
    {
        carEntity = (CarEntity)entity;

        // The defaults are read before auto-configure is switched on, so they hold the distances
        // set on the joints.
        defaultSpringDistanceBackWheel = springWheelBackSpring.distance;
        defaultSpringDistanceFrontWheel = springWheelFrontSpring.distance;

        springWheelBackSpring.autoConfigureDistance = true;
        springWheelFrontSpring.autoConfigureDistance = true;

        // The registration lives on its own entity, so DestroyListeners can remove it without
        // touching the car entity.
        physicsUpdateEntity = Contexts.sharedInstance.car.CreateEntity();
        physicsUpdateEntity.AddCarPhysics(this);
    }

    public void DestroyListeners()
    {
        physicsUpdateEntity.Destroy();
    }

    public void CustomFixedUpdate(float fixedDeltaTime)
    {
        CarPhysicsInfo carPhysicsInfo = carEntity.car.data.Physics;

        // Rest case: no motion component, near-zero speed, or body not grounded. With
        // speedNormalPos 5 and a step of 0.02 the lerp factor is 0.1, so a spring at 1.0 with a
        // default of 0.6 becomes 0.96 that step.
        if (!carEntity.hasMotionMoving || Mathf.Approximately(carEntity.motionMoving.speed, 0) || !carGroundChecker.IsGroundedCar)
        {
            springWheelFrontSpring.distance = Mathf.Lerp(springWheelFrontSpring.distance, defaultSpringDistanceFrontWheel, carPhysicsInfo.speedNormalPos * fixedDeltaTime);
            springWheelBackSpring.distance = Mathf.Lerp(springWheelBackSpring.distance, defaultSpringDistanceBackWheel, carPhysicsInfo.speedNormalPos * fixedDeltaTime);
        }
        else if (carEntity.motionMoving.speed < 0)
        {
            // When reversing, the front spring eases back to its default while the back spring
            // takes the tilt.
            if (!Mathf.Approximately(springWheelFrontSpring.distance, defaultSpringDistanceFrontWheel))
            {
                springWheelFrontSpring.distance = Mathf.Lerp(springWheelFrontSpring.distance, defaultSpringDistanceFrontWheel, carPhysicsInfo.speedNormalPos * fixedDeltaTime);
            }

            springWheelFrontSpring.autoConfigureDistance = true;
            // Auto-configure is off only on the spring whose distance is being driven.
            springWheelBackSpring.autoConfigureDistance = false;

            // The back spring moves toward distanceBetweenWheelAndBody at a rate of speedIncline
            // per second.
            springWheelBackSpring.distance = Mathf.Lerp(springWheelBackSpring.distance, carPhysicsInfo.distanceBetweenWheelAndBody, carPhysicsInfo.speedIncline * fixedDeltaTime);
        }
        else if (carEntity.motionMoving.speed > 0)
        {
            // Mirror of the reverse branch: the back spring relaxes and the front spring
            // stretches.
            if (!Mathf.Approximately(springWheelBackSpring.distance, defaultSpringDistanceBackWheel))
            {
                springWheelBackSpring.distance = Mathf.Lerp(springWheelBackSpring.distance, defaultSpringDistanceBackWheel, carPhysicsInfo.speedNormalPos * fixedDeltaTime);
            }

            springWheelBackSpring.autoConfigureDistance = true;
            springWheelFrontSpring.autoConfigureDistance = false;

            springWheelFrontSpring.distance = Mathf.Lerp(springWheelFrontSpring.distance, carPhysicsInfo.distanceBetweenWheelAndBody, carPhysicsInfo.speedIncline * fixedDeltaTime);
        }
    }

    private void Awake()
    {
        // CarGroundChecker must be on the same GameObject, because CustomFixedUpdate reads it
        // every step.
        carGroundChecker = GetComponent<CarGroundChecker>();
    }

    private void ChangeFrequencyValue(WheelJoint2D wheelJoint, float frequency, float dampingRatio)
    {
        JointSuspension2D backWheelJoint = wheelJoint.suspension;
        backWheelJoint.frequency = frequency;
        backWheelJoint.dampingRatio = dampingRatio;
        wheelJoint.suspension = backWheelJoint;
    }

    private void SetSpringAutoDistance(bool isAuto)
    {
        springWheelFrontSpring.autoConfigureDistance = isAuto;
        springWheelBackSpring.autoConfigureDistance = isAuto;
    }
}
