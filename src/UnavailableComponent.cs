/*
 * Card flag that FilterScrollCardSystem sets on active cards the shell already has; adding and
 * removing it raise events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Card]
[Event(EventTarget.Any)]
[Event(EventTarget.Any, EventType.Removed)]
public sealed class UnavailableComponent : IComponent { }
