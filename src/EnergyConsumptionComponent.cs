/*
 * One-shot energy cost, subtracted and then removed by ConsumeEnergySystem.
 */
using Entitas;

[Car]
public sealed class EnergyConsumptionComponent : IComponent
{
    public float amount;
}
