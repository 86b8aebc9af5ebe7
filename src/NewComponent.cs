/*
 * Marks an entity as new and fires self events when the mark is added or removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Card, Meta, Proposal, Shell, Slot, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
public sealed class NewComponent : IComponent {}
