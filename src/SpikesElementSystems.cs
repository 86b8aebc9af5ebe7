/// <summary>
/// The spikes' element feature, which holds its create system.
/// </summary>
public sealed class SpikesElementSystems : Feature
{
    public SpikesElementSystems(Contexts contexts, Services services)
    {
        Add(new CreateSpikesSystem(contexts, services));
    }
}
