/// <summary>
/// Groups the shock: it aims while in preparation, the bullet is created, moves, and creates the
/// shock when it arrives.
/// </summary>
public sealed class ShockElementSystems : Feature
{
    public ShockElementSystems(Contexts contexts, Services services)
    {
        Add(new ShockTargetSystem(contexts, services));
        Add(new CreateShockBulletSystem(contexts, services));
        Add(new ShockBulletUpdateSystem(contexts, services));
        Add(new CreateShockSystem(contexts, services));
    }
}
