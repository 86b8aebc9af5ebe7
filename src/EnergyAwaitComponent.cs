/*
 * Scenario component holding the energy amount an await step waits for.
 */
using Entitas.CodeGeneration.Attributes;

[Scenario]
public sealed class EnergyAwaitComponent : Entitas.IComponent
{
    public int value;
}
