/*
 * Current energy amount of a car, raising an event to any listener whenever it is set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Car]
[Event(EventTarget.Any)]
public sealed class CarEnergyComponent : IComponent
{
    public float amount;
}
