using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Card context.
/// </summary>
[Card, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
public sealed class RemoveCandidateComponent : IComponent { }
