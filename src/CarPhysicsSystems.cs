/// <summary>
/// Groups car physics into one feature that runs only CarPhysicsUpdateSystem.
/// </summary>
public sealed class CarPhysicsSystems : Feature
{
    public CarPhysicsSystems(Contexts contexts, Services services)
    {
        Add(new CarPhysicsUpdateSystem(contexts, services));
    }
}
