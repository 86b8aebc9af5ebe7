/// <summary>
/// Gathers the feature systems of sixteen ability elements into one Entitas feature, then appends
/// systems that count down element, blink and ability preparation times, and one that ends
/// absorbing shields. A feature runs its children in the order they were added. So every element's
/// systems run before the timers count down, and reordering these calls changes the frame in which
/// an effect starts or ends.
/// </summary>
public sealed class AbilityElementSystems : Feature
{
    public AbilityElementSystems(Contexts contexts, Services services)
    {
        Add(new AbsorbingShieldElementSystems(contexts, services));
        Add(new FlashElementSystems(contexts, services));
        Add(new TurboElementSystems(contexts, services));
        Add(new TurboSlamElementSystems(contexts, services));
        Add(new RocketElementSystems(contexts, services));
        Add(new MineElementSystems(contexts, services));
        Add(new ShieldElementSystems(contexts, services));
        Add(new ShockElementSystems(contexts, services));
        Add(new RocketSwarmElementSystems(contexts, services));
        Add(new SpikesElementSystems(contexts, services));
        Add(new RegenerationElementSystems(contexts, services));
        Add(new FlamethrowerElementSystems(contexts, services));
        Add(new DroneElementSystems(contexts, services));
        Add(new EmpElementSystems(contexts, services));
        Add(new SmartRocketElementSystems(contexts, services));
        Add(new HealingShieldElementSystems(contexts, services));

        Add(new ReduceElementTimeSystem(contexts, services));
        Add(new ReduceBlinkTimeSystem(contexts, services));
        Add(new ReduceAbilityPreparationTimeSystem(contexts, services));
        // After the element timer, so a shield whose time ran out leaves its car in the same frame.
        Add(new EndAbsorbingShieldsSystem(contexts, services));
    }
}
