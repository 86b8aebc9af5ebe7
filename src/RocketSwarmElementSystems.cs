/// <summary>
/// The rocket swarm's element feature; its rockets are run by their views.
/// </summary>
public sealed class RocketSwarmElementSystems : Feature
{
    public RocketSwarmElementSystems(Contexts contexts, Services services)
    {
    }
}
