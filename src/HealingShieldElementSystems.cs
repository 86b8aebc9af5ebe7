using Entitas;

/// <summary>
/// Groups the healing shield's create system and its teardown.
/// </summary>
public sealed class HealingShieldElementSystems : Feature {
    public HealingShieldElementSystems(Contexts contexts, Services services) {
        Add(new CreateHealingShieldSystem(contexts, services));
        Add(new DestroyHealingShieldElementSystem(contexts, services));
    }
}
