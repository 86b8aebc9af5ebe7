/*
 * A looping flag that raises self events when it is added and when it is removed.
 */
using Entitas.CodeGeneration.Attributes;

[Sound]
[Event(EventTarget.Self)]
[Event(EventTarget.Self, EventType.Removed)]
public sealed class SoundLoopingComponent : Entitas.IComponent
{
}
