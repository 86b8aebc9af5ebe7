/*
 * Keeps this car's turbo-flame and turbo-slam visuals at the flame point. A single standalone
 * ability entity carries both any-listeners, and both callbacks run the same handler filter and
 * then move the view.
 */
using Entitas;
using UnityEngine;

public sealed class TurboFlameEmitterBehaviour : MonoBehaviour, IEventListener, IAnyTurboFlameListener, IAnyTurboSlamElementListener
{
    [SerializeField] private Transform flameTransform;

    private EmitterEntity emitterEntity;
    private AbilityEntity abilityListener;

    public void CreateListeners(IEntity entity)
    {
        emitterEntity = (EmitterEntity)entity;

        abilityListener = Contexts.sharedInstance.ability.CreateEntity();
        abilityListener.AddAnyTurboFlameListener(this);
        abilityListener.AddAnyTurboSlamElementListener(this);
    }

    public void DestroyListeners()
    {
        abilityListener.Destroy();
    }

    public void OnAnyTurboFlame(AbilityEntity flame)
    {
        // Also requires the emitter itself to have a handler, so an emitter without one ignores
        // every flame.
        if (!flame.hasHandler || !emitterEntity.hasHandler || emitterEntity.handler.value != flame.handler.value)
        {
            return;
        }

        // Only the view's position changes; no component on the flame entity is touched.
        flame.view.value.SetPosition(flameTransform.position);
    }

    public void OnAnyTurboSlamElement(AbilityEntity flame)
    {
        // Same filter as the turbo-flame callback, applied to turbo-slam elements.
        if (!flame.hasHandler || !emitterEntity.hasHandler || emitterEntity.handler.value != flame.handler.value)
        {
            return;
        }

        flame.view.value.SetPosition(flameTransform.position);
    }
}
