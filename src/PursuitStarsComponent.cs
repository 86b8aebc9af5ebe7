/*
 * Unique proposal flag marking the pursuit-stars proposal, with an event for any listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Proposal]
[Unique]
[Event(EventTarget.Any)]
public sealed class PursuitStarsComponent : IComponent {
}
