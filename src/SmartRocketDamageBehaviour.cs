/*
 * Applies a smart-rocket hit when a rocket that has finished launching touches its target car,
 * then removes the target indicator, spawns an explosion effect and marks the rocket destroyed. An
 * unprotected car gains damage and, unless it has an absorbing shield, is also pushed and slowed
 * by a scaled, normalized speed curve. The handler receives Success or Blocked to match. The
 * auto-trigger event explodes the rocket with no car.
 */
using Entitas;
using UnityEngine;

public sealed class SmartRocketDamageBehaviour : MonoBehaviour, IEventListener, IAutoTriggerListener
{
    AbilityEntity smartRocketEntity;
    CarsMotionService carsMotionService;
    AbilityResultService abilityResultService;
    /// <summary>
    /// The first explosion clears this flag, so any later touch is ignored.
    /// </summary>
    bool areTriggersEnabled;

    public void CreateListeners(IEntity entity)
    {
        smartRocketEntity = (AbilityEntity)entity;
        smartRocketEntity.AddAutoTriggerListener(this);
        carsMotionService = Services.sharedInstance.CarsMotionService;
        abilityResultService = Services.sharedInstance.AbilityResultService;
    }

    public void DestroyListeners()
    {
        smartRocketEntity.RemoveAutoTriggerListener(this);
    }

    void OnEnable()
    {
        areTriggersEnabled = true;
    }

    void OnDisable()
    {
        areTriggersEnabled = false;
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // Touches during the launch phase are ignored, so the rocket cannot hit anything before
        // its launch ends.
        if (!smartRocketEntity.hasTarget || smartRocketEntity.hasRocketLaunch || !areTriggersEnabled)
        {
            return;
        }
        CarTriggerProvider triggerProvider = other.GetComponent<CarTriggerProvider>();
        if (triggerProvider == null)
        {
            return;
        }
        CarEntity carEntity = triggerProvider.Entity;
        // Touching any car other than the target does nothing.
        if (smartRocketEntity.target.value != carEntity)
        {
            return;
        }
        if (!carEntity.hasShield && !carEntity.hasFlashImmortality)
        {
            SmartRocketAbilityInfo info = smartRocketEntity.smartRocketElement.info;
            if (carEntity.hasCarDamage)
            {
                // Damage accumulates: a car holding 10 damage that is hit for 5 ends with 15.
                carEntity.ReplaceCarDamage(carEntity.carDamage.amount + info.damage);
            }
            else
            {
                carEntity.AddCarDamage(info.damage);
            }
            // An absorbing shield keeps the damage but cancels the push and the slowdown, and the
            // result is reported as Blocked.
            if (!carEntity.isAbsorbingShield)
            {
                carEntity.ReplaceCarImpulse((Vector2.left + Vector2.up) * info.smartRocketHitImpulseValue);
                carsMotionService.ApplyNormalizedSpeedCurve(carEntity, info.normalizedCurve, info.speedScale, info.timeScale);
                if (smartRocketEntity.hasHandler)
                {
                    abilityResultService.CreateAbilityResult(AbilityResultComponent.Type.Success, smartRocketEntity.handler.value, carEntity, CardType.SmartRocket);
                }
            }
            else if (smartRocketEntity.hasHandler)
            {
                abilityResultService.CreateAbilityResult(AbilityResultComponent.Type.Blocked, smartRocketEntity.handler.value, carEntity, CardType.SmartRocket);
            }
        }
        else if (smartRocketEntity.hasHandler)
        {
            abilityResultService.CreateAbilityResult(AbilityResultComponent.Type.Blocked, smartRocketEntity.handler.value, carEntity, CardType.SmartRocket);
        }
        TriggerSmartRocket(carEntity);
    }

    public void OnAutoTrigger(AbilityEntity entity)
    {
        TriggerSmartRocket(null);
    }

    void TriggerSmartRocket(CarEntity triggerCar)
    {
        // The indicator tied to this rocket is removed on both the hit path and the auto-trigger
        // path.
        Services.sharedInstance.CarsAbilityService.DestroyTargetIndicatorByHandler(smartRocketEntity);

        AbilityEntity bangEntity = Contexts.sharedInstance.ability.CreateEntity();
        bangEntity.AddTimeRemaining(0.5f);
        bangEntity.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.RocketBang]);
        // With no car, the effect is parented to the game root instead of to a car's view.
        bangEntity.AddParent(triggerCar == null ? SingletonMonoBehaviour<GameController>.Instance.Game : triggerCar.view.value.Transform, false);
        bangEntity.AddPosition(smartRocketEntity.position.value);
        smartRocketEntity.isDestroyed = true;
        areTriggersEnabled = false;
        Services.sharedInstance.SoundService.PlaySound("smart_rocket_explosion");
    }
}
