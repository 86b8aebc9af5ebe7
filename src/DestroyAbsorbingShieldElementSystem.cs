/*
 * On teardown, flags every absorbing shield element entity as destroyed. Actual removal is left to
 * whatever system consumes the destroyed flag.
 */
using Entitas;

public class DestroyAbsorbingShieldElementSystem : ITearDownSystem {
  readonly IGroup<AbilityEntity> shields;

  public DestroyAbsorbingShieldElementSystem(Contexts contexts, Services services) {
    shields = contexts.ability.GetGroup(AbilityMatcher.AbsorbingShieldElement);
  }

  public void TearDown() {
    foreach (AbilityEntity shield in shields) {
      shield.isDestroyed = true;
    }
  }
}
