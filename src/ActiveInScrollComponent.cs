/*
 * Flag for shell and card entities that raises a self event when added and when removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Shell, Card, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
public sealed class ActiveInScrollComponent : IComponent { }
