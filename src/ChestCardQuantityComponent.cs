using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Card, Meta contexts.
/// </summary>
[Card, Meta, Event(EventTarget.Self)]
public sealed class ChestCardQuantityComponent : IComponent
{
    public int value;
}
