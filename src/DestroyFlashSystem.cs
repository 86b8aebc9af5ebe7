/*
 * On teardown, destroys all flash ability entities and strips flash immortality from every car
 * still holding it.
 */
using Entitas;

public class DestroyFlashSystem : ITearDownSystem {
  readonly IGroup<AbilityEntity> flashList;
  readonly IGroup<CarEntity> cars;

  public DestroyFlashSystem(Contexts contexts, Services services) {
    flashList = contexts.ability.GetGroup(AbilityMatcher.Flash);
    cars = contexts.car.GetGroup(CarMatcher.FlashImmortality);
  }

  public void TearDown() {
    // Snapshot arrays are used because removing FlashImmortality drops cars out of their group
    // mid-loop.
    foreach (AbilityEntity flash in flashList.GetEntities())
      flash.isDestroyed = true;

    foreach (CarEntity car in cars.GetEntities())
      car.RemoveFlashImmortality();
  }
}
