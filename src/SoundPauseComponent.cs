/*
 * A pause flag; adding or removing it triggers GroupPauseChangeSystem.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Sound]
[Event(EventTarget.Self)]
[Event(EventTarget.Self, EventType.Removed)]
public sealed class SoundPauseComponent : IComponent
{
}
