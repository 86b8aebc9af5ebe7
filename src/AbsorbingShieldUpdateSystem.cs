/*
 * Lets an absorbing shield soak up a car's pending damage. For each collected car that has the
 * shield flag, a positive damage amount and health, the car's shield ability loses the damage from
 * its absorb amount, and only any overflow stays on the car as damage.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AbsorbingShieldUpdateSystem : ReactiveSystem<CarEntity> {
  private readonly CarsAbilityService carsAbilityService;

  public AbsorbingShieldUpdateSystem(Contexts contexts, Services services) : base(contexts.car) {
    carsAbilityService = services.CarsAbilityService;
  }

  protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
    return context.CreateCollector(CarMatcher.AllOf(CarMatcher.AbsorbingShield, CarMatcher.CarDamage, CarMatcher.CarHealth));
  }

  protected override bool Filter(CarEntity entity) {
    return entity.isAbsorbingShield && entity.hasCarDamage && entity.carDamage.amount > 0 && entity.hasCarHealth;
  }

  protected override void Execute(List<CarEntity> entities) {
    int entitiesCount = entities.Count;

    for (int i = 0; i < entitiesCount; i++) {
      AbilityEntity ability = carsAbilityService.GetAbilityByCarHandler(entities[i], CardType.AbsorbingShield);
      // Example: 30 absorb against 10 damage leaves 20 and clears the damage. 10 absorb against 30
      // damage leaves -20, so 20 damage stays and the stored absorb amount becomes -20.
      float remaining = ability.absorbingAmount.value - entities[i].carDamage.amount;

      if (remaining > 0)
        entities[i].RemoveCarDamage();
      else
        entities[i].ReplaceCarDamage(-remaining);

      ability.ReplaceAbsorbingAmount(remaining);
    }
  }
}
