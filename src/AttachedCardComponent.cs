using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Card context.
/// </summary>
[Card, Event(EventTarget.Any)]
public sealed class AttachedCardComponent : IComponent { }
