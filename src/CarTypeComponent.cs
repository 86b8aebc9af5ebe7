using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Car context.
/// </summary>
[Car, Event(EventTarget.Any)]
public sealed class CarTypeComponent : IComponent
{
    public CarType value;
}
