/*
 * Multiplier on a car's energy production rate, read by ProduceEnergySystem.
 */
using Entitas;

[Car]
public sealed class EnergyBoostComponent : IComponent
{
    public float value;
}
