using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Car context.
/// </summary>
[Car, Event(EventTarget.Self)]
public sealed class CarSortingOrderComponent : IComponent
{
    public int value;
}
