/// <summary>
/// Groups the rocket's and the swarm rocket's create, launch and teardown systems; their
/// destroy-by-target system runs after the cars' health (PlaneSystems).
/// </summary>
public sealed class RocketElementSystems : Feature
{
    public RocketElementSystems(Contexts contexts, Services services)
    {
        Add(new CreateRocketSystem(contexts, services));
        Add(new RocketLaunchSystem(contexts, services));
        Add(new TearDownRocketElementSystem(contexts, services));
    }
}
