/*
 * Unique flag on the game context; Event(Any) generates listeners for it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
[Event(EventTarget.Any)]
public sealed class SessionComponent : IComponent
{
}
