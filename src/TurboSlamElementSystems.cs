/// <summary>
/// The turbo slam's element feature, which holds its create system.
/// </summary>
public sealed class TurboSlamElementSystems : Feature
{
    public TurboSlamElementSystems(Contexts contexts, Services services)
    {
        Add(new CreateTurboSlamSystem(contexts, services));
    }
}
