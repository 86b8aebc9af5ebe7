/*
 * Keeps this car's absorbing-shield visuals at the emitter point and spawns a break effect when
 * the shield is removed. CreateListeners stores the emitter, creates a separate ability entity
 * that carries an any-shield-element listener, and registers a removal listener on the handler
 * car. DestroyListeners undoes both.
 */
using Entitas;
using UnityEngine;

public sealed class AbsorbingShieldEmitterBehaviour : MonoBehaviour, IEventListener, IAnyAbsorbingShieldElementListener, IAbsorbingShieldRemovedListener
{
    [SerializeField] private Transform shieldTransform;

    private EmitterEntity emitterEntity;
    private AbilityEntity abilityListener;

	public void CreateListeners(IEntity entity)
    {
        emitterEntity = (EmitterEntity)entity;

        abilityListener = Contexts.sharedInstance.ability.CreateEntity();
        abilityListener.AddAnyAbsorbingShieldElementListener(this);

        emitterEntity.handler.value.AddAbsorbingShieldRemovedListener(this);
    }

	public void DestroyListeners()
    {
        // Unregisters only while the handler car entity is still enabled, because Entitas throws
        // when a destroyed entity's components are changed.
        if (emitterEntity.handler.value.isEnabled)
        {
            emitterEntity.handler.value.RemoveAbsorbingShieldRemovedListener(this, true);
        }

        abilityListener.Destroy();
    }

    public void OnAnyAbsorbingShieldElement(AbilityEntity shield)
    {
        // Every absorbing-shield element in the game reaches this listener, so only elements whose
        // handler matches this emitter's handler are moved.
        if (!shield.hasHandler || emitterEntity.handler.value != shield.handler.value)
        {
            return;
        }

        shield.view.value.SetPosition(shieldTransform.position);
    }

    public void OnAbsorbingShieldRemoved(CarEntity entity)
    {
        // No handler check is needed here because the listener sits on the handler car itself. The
        // effect entity is parented to the shield point and given a TimeRemaining of 2.5 seconds.
        AbilityEntity destroyParticle = Contexts.sharedInstance.ability.CreateEntity();

        destroyParticle.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.AbsorbingShieldDestroy]);

        destroyParticle.AddParent(shieldTransform, false);
        destroyParticle.AddTimeRemaining(2.5f);
    }
}
