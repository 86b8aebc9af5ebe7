/*
 * Relays impulse and torque events raised on the car entity onto a rigidbody as instantaneous
 * impulses. CreateListeners subscribes both listeners on the car entity and DestroyListeners
 * removes both, so the two calls belong together.
 */
using UnityEngine;
using Entitas;
using Entitas.Unity;

public sealed class CarImpulseBehaviour : MonoBehaviour, IEventListener, ICarImpulseListener, ICarTorqueListener
{
    [SerializeField] private Rigidbody2D impulseBody;
	CarEntity carEntity;
	
	public void CreateListeners(IEntity entity)
    {
        carEntity = (CarEntity)entity;

        carEntity.AddCarImpulseListener(this);
        carEntity.AddCarTorqueListener(this);
    }

    public void DestroyListeners()
    {
        carEntity.RemoveCarImpulseListener(this);
        carEntity.RemoveCarTorqueListener(this);
    }

    public void OnCarImpulse(CarEntity entity, Vector2 value)
    {
        // Applied as an impulse, so the value changes velocity at once regardless of the step
        // length.
        impulseBody.AddForce(value, ForceMode2D.Impulse);
    }

    public void OnCarTorque(CarEntity entity, float value)
    {
        impulseBody.AddTorque(value, ForceMode2D.Impulse);
    }
}
