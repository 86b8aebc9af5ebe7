using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Card context.
/// </summary>
[Card, Event(EventTarget.Any)]
public sealed class ChestCardHandlerComponent : IComponent
{
    public CardEntity handler;
}
