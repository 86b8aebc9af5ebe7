/// <summary>
/// The absorbing shield's element feature, which holds its create and destroy systems.
/// </summary>
public sealed class AbsorbingShieldElementSystems : Feature
{
    public AbsorbingShieldElementSystems(Contexts contexts, Services services)
    {
        Add(new CreateAbsorbingShieldSystem(contexts, services));
        Add(new DestroyAbsorbingShieldElementSystem(contexts, services));
    }
}
