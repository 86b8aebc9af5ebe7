/*
 * The remaining delay, reduced each frame; its removal raises a self event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Sound]
[Event(EventTarget.Self, EventType.Removed)]
public sealed class SoundDelayComponent : IComponent
{
    public float value;
}
