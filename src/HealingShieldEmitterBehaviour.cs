/*
 * Keeps this car's healing-shield visuals at the shield point and spawns a break effect when the
 * shield is removed. A separate ability entity carries the any-element listener, and the removal
 * listener is registered on the handler car. DestroyListeners removes both.
 */
using Entitas;
using UnityEngine;

public sealed class HealingShieldEmitterBehaviour : MonoBehaviour, IEventListener, IAnyHealingShieldElementListener, IHealingShieldRemovedListener
{
    [SerializeField] private Transform shieldTransform;

    private EmitterEntity emitterEntity;
    private AbilityEntity abilityListener;

    public void CreateListeners(IEntity entity)
    {
        emitterEntity = (EmitterEntity)entity;

        abilityListener = Contexts.sharedInstance.ability.CreateEntity();
        abilityListener.AddAnyHealingShieldElementListener(this);

        emitterEntity.handler.value.AddHealingShieldRemovedListener(this);
    }

    public void DestroyListeners()
    {
        // Unregisters only while the handler car is still enabled, because Entitas throws when a
        // destroyed entity is changed.
        if (emitterEntity.handler.value.isEnabled)
        {
            emitterEntity.handler.value.RemoveHealingShieldRemovedListener(this, true);
        }

        abilityListener.Destroy();
        emitterEntity = null;
    }

    public void OnAnyHealingShieldElement(AbilityEntity entity)
    {
        // Every healing-shield element reaches this listener, so only elements whose handler
        // matches this emitter's handler are moved.
        if (!entity.hasHandler || emitterEntity.handler.value != entity.handler.value)
        {
            return;
        }

        entity.view.value.SetPosition(shieldTransform.position);
    }

    public void OnHealingShieldRemoved(CarEntity entity)
    {
        // The effect entity is parented to the shield point and given a TimeRemaining of 2.5
        // seconds.
        AbilityEntity destroyParticle = Contexts.sharedInstance.ability.CreateEntity();

        destroyParticle.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.HealingShieldDestroy]);

        destroyParticle.AddParent(shieldTransform, false);
        destroyParticle.AddTimeRemaining(2.5f);
    }
}
