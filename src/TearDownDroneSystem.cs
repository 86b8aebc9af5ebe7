using Entitas;

/// <summary>
/// On teardown, flags every drone element entity as destroyed.
/// </summary>
public sealed class TearDownDroneSystem : ITearDownSystem {
    private readonly IGroup<AbilityEntity> drones;

    public TearDownDroneSystem(Contexts contexts, Services services) {
        drones = contexts.ability.GetGroup(AbilityMatcher.DroneElement);
    }

    public void TearDown() {
        foreach (AbilityEntity drone in drones)
            drone.isDestroyed = true;
    }
}
