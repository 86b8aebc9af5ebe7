/*
 * A group update marker whose type says which group setting changed. Replacing it raises a self
 * event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Sound]
[Event(EventTarget.Self)]
public sealed class GroupSoundUpdateComponent : IComponent
{
    public Type type;

    public enum Type
    {
        Mute,
        Pause,
        Volume
    }
}
