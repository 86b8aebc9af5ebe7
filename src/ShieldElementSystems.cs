/// <summary>
/// Groups the shield's create system and its timer.
/// </summary>
public sealed class ShieldElementSystems : Feature
{
    public ShieldElementSystems(Contexts contexts, Services services)
    {
        Add(new CreateShieldSystem(contexts, services));
        Add(new ReduceShieldTimeSystem(contexts, services));
    }
}
