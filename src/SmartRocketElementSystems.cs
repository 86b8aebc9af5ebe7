/// <summary>
/// The smart rocket's element feature: its create system and its aim.
/// </summary>
public sealed class SmartRocketElementSystems : Feature
{
    public SmartRocketElementSystems(Contexts contexts, Services services)
    {
        Add(new CreateSmartRocketSystem(contexts, services));
        Add(new SmartRocketTargetSystem(contexts, services));
    }
}
