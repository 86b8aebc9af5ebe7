/// <summary>
/// Orders health processing: resistance scales damage, the two shield update systems run, then
/// damage is subtracted from health, and destruction runs last.
/// </summary>
public sealed class CarHealthSystems : Feature
{
    public CarHealthSystems(Contexts contexts, Services services) : base()
    {
        Add(new CarDamageReduceSystem(contexts, services));
        Add(new AbsorbingShieldUpdateSystem(contexts, services));
        Add(new HealingShieldUpdateSystem(contexts, services));
        Add(new CarDamageSystem(contexts, services));
        Add(new DestroyCarByDamageSystem(contexts, services));
    }
}
