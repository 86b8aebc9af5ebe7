/*
 * Lets a healing shield absorb a car's pending damage and turn it into health. For each collected
 * car that has the shield, a positive damage amount and health, the shield's absorb amount is
 * reduced by the damage. If any absorb is left, the car heals by damage times the shield's
 * multiplier and its damage is cleared; otherwise the overflow stays as damage.
 */
using System.Collections.Generic;
using Entitas;

public sealed class HealingShieldUpdateSystem : ReactiveSystem<CarEntity> {
  private readonly CarsAbilityService carsAbilityService;

  public HealingShieldUpdateSystem(Contexts contexts, Services services) : base(contexts.car) {
    carsAbilityService = services.CarsAbilityService;
  }

  protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
    return context.CreateCollector(CarMatcher.AllOf(CarMatcher.HealingShield, CarMatcher.CarDamage, CarMatcher.CarHealth));
  }

  protected override bool Filter(CarEntity entity) {
    return entity.hasHealingShield && entity.hasCarDamage && entity.carDamage.amount > 0 && entity.hasCarHealth;
  }

  protected override void Execute(List<CarEntity> entities) {
    int entitiesCount = entities.Count;

    for (int i = 0; i < entitiesCount; i++) {
      float damage = entities[i].carDamage.amount;
      AbilityEntity ability = carsAbilityService.GetAbilityByCarHandler(entities[i], CardType.HealingShield);
      // Example: 30 absorb against 10 damage leaves 20; with a 0.5 multiplier the car gains 5
      // health and loses its damage.
      float remaining = ability.absorbingAmount.value - damage;

      if (remaining > 0) {
        float healthResult = damage * entities[i].healingShield.damageMultiplier;

        // The max health is passed through unchanged, and no clamp against it is applied here.
        entities[i].ReplaceCarHealth(entities[i].carHealth.amount + healthResult, entities[i].carHealth.max);
        entities[i].RemoveCarDamage();
      }
      else
        entities[i].ReplaceCarDamage(-remaining);

      ability.ReplaceAbsorbingAmount(remaining);
    }
  }
}
