/*
 * Applies the car's physics data to its rigidbodies and joints when listeners are created: car and
 * wheel masses, wheel suspension frequency and damping, and a constant downward force. It
 * registers itself as a CarPhysics view directly on the car entity.
 */
using UnityEngine;
using Entitas;
using Entitas.Unity;

public class CarPhysicsControlView : MonoBehaviour, ICarPhysicsControlView, IEventListener
{
    [SerializeField] private Rigidbody2D wheelFront;
    [SerializeField] private Rigidbody2D wheelBack;

    [SerializeField] private Rigidbody2D motionRootRigidbody;
    [SerializeField] private ConstantForce2D constantForce;
    [SerializeField] private WheelJoint2D backWheelJoint;
    [SerializeField] private WheelJoint2D frontWheelJoint;

    [SerializeField] private Rigidbody2D rigidbodyCar;
    [SerializeField] private Rigidbody2D rigidbodyBackWheel;
    [SerializeField] private Rigidbody2D rigidbodyFrontWheel;

    CarEntity physicsUpdateEntity;
    CarEntity carEntity;

    Vector2 positionTemp;

    public void CreateListeners(IEntity entity)
    {
        carEntity = (CarEntity)entity;

        // The CarPhysics component is added to the car entity itself, unlike the views that create
        // a separate entity.
        carEntity.AddCarPhysics(this);

        CarData dataCarModel = carEntity.car.data;
        rigidbodyCar.mass = dataCarModel.Physics.carMass;
        rigidbodyBackWheel.mass = dataCarModel.Physics.wheelMass;
        rigidbodyFrontWheel.mass = dataCarModel.Physics.wheelMass;

        ChangeFrequencyValue(backWheelJoint, dataCarModel.Physics.frequencyWheels, dataCarModel.Physics.suspensionDampingRatio);
        ChangeFrequencyValue(frontWheelJoint, dataCarModel.Physics.frequencyWheels, dataCarModel.Physics.suspensionDampingRatio);

        // The setting's sign is dropped so the force always points down; both 20 and -20 give (0,
        // -20).
        constantForce.force = Vector2.up * -Mathf.Abs(dataCarModel.Physics.constantForceDown);
    }

    public void DestroyListeners()
    {
        
    }

    public void CustomFixedUpdate(float fixedDeltaTime)
    {
        
    }

    private void ChangeFrequencyValue(WheelJoint2D wheelJoint, float frequency, float dampingRatio)
    {
        // JointSuspension2D is a struct, so the copy is edited and assigned back. Editing a field
        // of the property's return value would not reach the joint.
        JointSuspension2D backWheelJoint = wheelJoint.suspension;
        backWheelJoint.frequency = frequency;
        backWheelJoint.dampingRatio = dampingRatio;
        wheelJoint.suspension = backWheelJoint;
    }
}
