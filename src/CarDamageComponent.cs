/*
 * Pending damage amount on a car, raising an event on itself when added.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Car]
[Event(EventTarget.Self, EventType.Added)]
public sealed class CarDamageComponent : IComponent
{
    public float amount;
}
