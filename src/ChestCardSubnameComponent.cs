using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Card context.
/// </summary>
[Card, Event(EventTarget.Self)]
public sealed class ChestCardSubnameComponent : IComponent
{
    public string value;
}
