/*
 * Applies a rocket-swarm hit when the rocket touches the car it is aimed at, then spawns a short
 * explosion effect and marks the rocket destroyed. An unprotected car gains damage, and unless it
 * has an absorbing shield it is also pushed and slowed by a speed curve. The handler receives
 * Success or Blocked to match. The auto-trigger event explodes the rocket with no car.
 */
using Entitas;
using UnityEngine;

public sealed class RocketSwarmDamageBehaviour : MonoBehaviour, IEventListener, IAutoTriggerListener
{
    AbilityEntity rocketSwarmEntity;
    CarsMotionService carsMotionService;
    AbilityResultService abilityResultService;
    /// <summary>
    /// OnEnable and OnDisable set this flag, and TriggerRocket clears it, so only the first
    /// qualifying touch counts even while the object stays enabled.
    /// </summary>
    bool areTriggersEnabled;

    public void CreateListeners(IEntity entity)
    {
        rocketSwarmEntity = (AbilityEntity)entity;
        rocketSwarmEntity.AddAutoTriggerListener(this);
        carsMotionService = Services.sharedInstance.CarsMotionService;
        abilityResultService = Services.sharedInstance.AbilityResultService;
    }

    public void DestroyListeners()
    {
        rocketSwarmEntity.RemoveAutoTriggerListener(this);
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
        if (!rocketSwarmEntity.hasTarget || !areTriggersEnabled)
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
        if (rocketSwarmEntity.target.value != carEntity)
        {
            return;
        }
        if (!carEntity.hasShield && !carEntity.hasFlashImmortality)
        {
            if (carEntity.hasCarDamage)
            {
                // Damage accumulates: a car already holding 10 damage that is hit for 5 ends with
                // 15.
                carEntity.ReplaceCarDamage(carEntity.carDamage.amount + rocketSwarmEntity.rocketSwarmElement.info.damage);
            }
            else
            {
                carEntity.AddCarDamage(rocketSwarmEntity.rocketSwarmElement.info.damage);
            }
            // An absorbing shield takes the damage but stops the push and the slowdown, and the
            // result is reported as Blocked.
            if (!carEntity.isAbsorbingShield)
            {
                carEntity.ReplaceCarImpulse((Vector2.left + Vector2.up) * rocketSwarmEntity.rocketSwarmElement.info.rocketHitImpulseValue);
                carsMotionService.ApplySpeedCurve(carEntity, rocketSwarmEntity.rocketSwarmElement.info.rocketHitSpeedCurve);
                if (rocketSwarmEntity.hasHandler)
                {
                    abilityResultService.CreateAbilityResult(AbilityResultComponent.Type.Success, rocketSwarmEntity.handler.value, carEntity, CardType.RocketSwarm);
                }
            }
            else if (rocketSwarmEntity.hasHandler)
            {
                abilityResultService.CreateAbilityResult(AbilityResultComponent.Type.Blocked, rocketSwarmEntity.handler.value, carEntity, CardType.RocketSwarm);
            }
        }
        else if (rocketSwarmEntity.hasHandler)
        {
            abilityResultService.CreateAbilityResult(AbilityResultComponent.Type.Blocked, rocketSwarmEntity.handler.value, carEntity, CardType.RocketSwarm);
        }
        // The rocket explodes on every path that reached its target car, whether the hit was
        // blocked or not.
        TriggerRocket(carEntity);

    }

    void TriggerRocket(CarEntity triggerCar)
    {
        AbilityEntity bangEntity = Contexts.sharedInstance.ability.CreateEntity();
        bangEntity.AddTimeRemaining(0.35f);
        bangEntity.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.RocketSwarmBang]);
        // With no car, the effect is parented to the game root; otherwise it is parented to the
        // car's view so it follows the car.
        bangEntity.AddParent(triggerCar == null ? SingletonMonoBehaviour<GameController>.Instance.Game : triggerCar.view.value.Transform, false);
        bangEntity.AddPosition(rocketSwarmEntity.position.value);
        rocketSwarmEntity.isDestroyed = true;
        areTriggersEnabled = false;
        Services.sharedInstance.SoundService.PlaySound("rocket_swarm_explosion");
    }

    public void OnAutoTrigger(AbilityEntity entity)
    {
        TriggerRocket(null);
    }
}
