/// <summary>
/// The turbo's element feature, which holds its create system.
/// </summary>
public sealed class TurboElementSystems : Feature
{
    public TurboElementSystems(Contexts contexts, Services services)
    {
        Add(new CreateTurboSystem(contexts, services));
    }
}
