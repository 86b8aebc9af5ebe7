/*
 * On teardown, flags every healing shield element entity as destroyed; removal itself happens
 * wherever the destroyed flag is handled.
 */
using Entitas;

public sealed class DestroyHealingShieldElementSystem : ITearDownSystem {
  readonly IGroup<AbilityEntity> healingShields;

  public DestroyHealingShieldElementSystem(Contexts contexts, Services services) {
    healingShields = contexts.ability.GetGroup(AbilityMatcher.HealingShieldElement);
  }

  public void TearDown() {
    foreach (AbilityEntity healingShield in healingShields) {
      healingShield.isDestroyed = true;
    }
  }
}
