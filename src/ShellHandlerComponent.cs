using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Card, Ui contexts.
/// </summary>
[Card, Ui, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class ShellHandlerComponent : IComponent
{
    public ShellEntity handler;
}
