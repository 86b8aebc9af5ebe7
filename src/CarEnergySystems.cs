/// <summary>
/// Groups the energy systems, running production before consumption on each update.
/// </summary>
public sealed class CarEnergySystems : Feature
{
    public CarEnergySystems(Contexts contexts, Services services) : base()
    {
        Add(new ProduceEnergySystem(contexts, services));
        Add(new ConsumeEnergySystem(contexts, services));
    }
}
