using Entitas;

/// <summary>
/// Groups healing shield teardown.
/// </summary>
public sealed class HealingShieldElementSystems : Feature {
    public HealingShieldElementSystems(Contexts contexts, Services services) {
        Add(new DestroyHealingShieldElementSystem(contexts, services));
    }
}
