/// <summary>
/// Groups the rocket's destroy-by-target and teardown systems.
/// </summary>
public sealed class RocketElementSystems : Feature
{
    public RocketElementSystems(Contexts contexts, Services services)
    {
        Add(new DestroyRocketByTargetSystem(contexts, services));
        Add(new TearDownRocketElementSystem(contexts, services));
    }
}
