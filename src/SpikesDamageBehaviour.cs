/*
 * Keeps spikes harmless until their blink component is removed. After that, the first car other
 * than the handler to touch them is pushed upward and slowed, unless it has a shield or flash
 * immortality. The spikes are destroyed in both cases. No damage or ability result is recorded.
 */
using Entitas;
using UnityEngine;

public sealed class SpikesDamageBehaviour : MonoBehaviour, IEventListener, IElementBlinkRemovedListener
{
    AbilityEntity spikesEntity;
    CarsMotionService carsMotionService;
    bool areTriggersEnabled;

    public void CreateListeners(IEntity entity)
    {
        spikesEntity = (AbilityEntity)entity;
        spikesEntity.AddElementBlinkRemovedListener(this);
        carsMotionService = Services.sharedInstance.CarsMotionService;
    }

    public void DestroyListeners()
    {
        spikesEntity.RemoveElementBlinkRemovedListener(this);
        spikesEntity = null;
    }

    public void OnElementBlinkRemoved(AbilityEntity entity)
    {
        areTriggersEnabled = true;
    }

    void Awake()
    {
        // Triggers start disabled, so touches while the spikes are blinking do nothing.
        areTriggersEnabled = false;
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (!spikesEntity.hasHandler || !areTriggersEnabled)
        {
            return;
        }
        CarTriggerProvider triggerProvider = other.GetComponent<CarTriggerProvider>();
        if (triggerProvider == null)
        {
            return;
        }
        CarEntity carEntity = triggerProvider.Entity;
        // The car that owns the spikes never sets them off.
        if (spikesEntity.hasHandler && carEntity == spikesEntity.handler.value)
        {
            return;
        }
        if (!carEntity.hasShield && !carEntity.hasFlashImmortality)
        {
            carEntity.ReplaceCarImpulse(Vector2.up * spikesEntity.spikesElement.info.spikesHitImpulseValue);
            carsMotionService.ApplySpeedCurve(carEntity, spikesEntity.spikesElement.info.spikesHitSpeedCurve);
        }

        // A shielded car still uses up the spikes.
        spikesEntity.isDestroyed = true;
        areTriggersEnabled = false;
    }

}
