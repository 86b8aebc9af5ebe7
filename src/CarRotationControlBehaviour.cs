/*
 * Rights a tipped car with periodic torque impulses. Each physics step, called through a
 * CarPhysics component on a separate entity, it checks two conditions: exactly one wheel is
 * grounded, or the body is on the ground near the flip angle. While either holds, a countdown
 * runs, and each time it expires a torque scaled by the body's angle is applied and the countdown
 * restarts. When neither holds, the countdown returns to its full length.
 */
using UnityEngine;
using Entitas;
using Entitas.Unity;

[RequireComponent(typeof(CarGroundChecker))]
public class CarRotationControlBehaviour : MonoBehaviour, ICarPhysicsControlView, IEventListener
{
    private CarGroundChecker carGroundChecker;
    
    private CarEntity carEntity;
    private CarEntity physicsUpdateEntity;

    /// <summary>
    /// Starts at 0, so the first qualifying step fires an impulse at once.
    /// </summary>
    private float timeLeftToRotate;

    public void CreateListeners(IEntity entity)
    {
        carEntity = (CarEntity)entity;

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

        if (carGroundChecker.IsFrontOrBackWheelOnGround || IsFlippedOnBack(carGroundChecker.IsGroundedCar, carGroundChecker.CarRigid.transform.eulerAngles.z, carPhysicsInfo.angleFlipedOnBackCar, carPhysicsInfo.offsetAngleRange))
        {
            if (timeLeftToRotate <= 0)
            {
                float calculatedForce = GetCalculatedForceRotate(carGroundChecker.CarRigid.transform.eulerAngles.z, carPhysicsInfo.forceRotationCar, carPhysicsInfo.angleFlipedOnBackCar, carPhysicsInfo.offsetAngleRange);
                // The torque is always negative, whatever the sign of calculatedForce.
                carGroundChecker.CarRigid.AddTorque(-Mathf.Abs(calculatedForce), ForceMode2D.Impulse);
                timeLeftToRotate = carPhysicsInfo.secondsToRotation;
            }
            else
            {
                timeLeftToRotate -= fixedDeltaTime;
            }
        }
        else
        {
            // Resetting here means a later impulse needs secondsToRotation of continuous
            // qualifying steps.
            if(!Mathf.Approximately(timeLeftToRotate, carPhysicsInfo.secondsToRotation))
            {
                timeLeftToRotate = carPhysicsInfo.secondsToRotation;
            }
        }
    }

    private void Awake()
    {
        carGroundChecker = GetComponent<CarGroundChecker>();
    }

    private bool IsFlippedOnBack(bool isGround, float degrees, float angleFlipBack, float offsetRangeCheck)
    {
        // Both ends of the range are inclusive.
        return isGround && IsInRange(degrees, angleFlipBack - offsetRangeCheck, angleFlipBack + offsetRangeCheck);
    }

    private bool IsInRange(float value, float minRange, float maxRange)
    {
        return minRange <= value && value <= maxRange;
    }

    private float GetCalculatedForceRotate(float currentDegrees, float forceRotationCar, float angleFlippedBack, float offsetAngleRange)
    {
        // For example, a flip angle of 180 with an offset of 30 gives a full-force range of 150 to
        // 210 degrees.
        if (IsInRange(currentDegrees, angleFlippedBack - offsetAngleRange, angleFlippedBack + offsetAngleRange))
        {
            return forceRotationCar;
        }

        if (currentDegrees > angleFlippedBack + offsetAngleRange)
        {
            // Angles above the range are mirrored, so 300 degrees counts as 60.
            currentDegrees = 360f - currentDegrees;
        }

        // Force scales with the angle divided by the range's lower bound. With the numbers above,
        // 75 degrees gives 75 / 150 = half force, and 300 degrees gives 60 / 150 = 0.4 of it.
        return (currentDegrees / (angleFlippedBack - offsetAngleRange)) * forceRotationCar;
    }
}
