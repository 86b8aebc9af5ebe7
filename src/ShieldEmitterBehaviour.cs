/*
 * Keeps this car's shield visuals at the shield point and spawns a break effect when that car's
 * shield is removed. A separate ability entity carries the any-element listener, and an
 * any-removed listener is registered on the handler car. DestroyListeners removes both.
 */
using Entitas;
using UnityEngine;

public sealed class ShieldEmitterBehaviour : MonoBehaviour, IEventListener, IAnyShieldElementListener, IAnyShieldRemovedListener
{
    [SerializeField] private Transform shieldTransform;

    private EmitterEntity emitterEntity;
    private AbilityEntity abilityListener;

    public void CreateListeners(IEntity entity)
    {
        emitterEntity = (EmitterEntity)entity;

        abilityListener = Contexts.sharedInstance.ability.CreateEntity();
        abilityListener.AddAnyShieldElementListener(this);

        emitterEntity.handler.value.AddAnyShieldRemovedListener(this);
    }

    public void DestroyListeners()
    {
        // Unregisters only while the handler car is still enabled, because Entitas throws when a
        // destroyed entity is changed.
        if (emitterEntity.handler.value.isEnabled)
        {
            emitterEntity.handler.value.RemoveAnyShieldRemovedListener(this, true);
        }

        abilityListener.Destroy();
        emitterEntity = null;
    }

    public void OnAnyShieldElement(AbilityEntity entity)
    {
        // Only shield elements whose handler matches this emitter's handler are moved.
        if (!entity.hasHandler || emitterEntity.handler.value != entity.handler.value)
        {
            return;
        }

        entity.view.value.SetPosition(shieldTransform.position);
    }

    public void OnAnyShieldRemoved(CarEntity entity)
    {
        // The removal event is an any-type event and can report another car, so only this
        // emitter's own car triggers the effect.
        if(emitterEntity.handler.value != entity)
        {
            return;
        }

        // The effect entity is parented to the shield point and given a TimeRemaining of 2.5
        // seconds.
        AbilityEntity destroyParticle = Contexts.sharedInstance.ability.CreateEntity();

        destroyParticle.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.ShieldDestroy]);

        destroyParticle.AddParent(shieldTransform, false);
        destroyParticle.AddTimeRemaining(2.5f);
    }
}
