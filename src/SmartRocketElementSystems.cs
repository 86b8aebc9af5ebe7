/// <summary>
/// The smart rocket's element feature, which holds its create system.
/// </summary>
public sealed class SmartRocketElementSystems : Feature
{
    public SmartRocketElementSystems(Contexts contexts, Services services)
    {
        Add(new CreateSmartRocketSystem(contexts, services));
    }
}
