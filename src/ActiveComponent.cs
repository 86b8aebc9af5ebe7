using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Car, Card, Meta, Proposal contexts.
/// </summary>
[Car, Card, Meta, Proposal, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
public sealed class ActiveComponent : IComponent { }
