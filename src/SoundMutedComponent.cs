/*
 * A mute flag; adding or removing it triggers GroupMuteChangeSystem.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Sound]
[Event(EventTarget.Self)]
[Event(EventTarget.Self, EventType.Removed)]
public sealed class SoundMutedComponent : IComponent
{
}
