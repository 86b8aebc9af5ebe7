/// <summary>
/// The absorbing shield's element feature, which holds only its destroy system.
/// </summary>
public sealed class AbsorbingShieldElementSystems : Feature
{
    public AbsorbingShieldElementSystems(Contexts contexts, Services services)
    {
        Add(new DestroyAbsorbingShieldElementSystem(contexts, services));
    }
}
