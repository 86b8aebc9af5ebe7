/*
 * Unique card flag for the card being placed; its removal triggers RemoveCandidateCardsSystem.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Card]
[Unique]
[Event(EventTarget.Any)]
[Event(EventTarget.Any, EventType.Removed)]
public sealed class UseCandidateComponent : IComponent { }
