/*
 * A pitch value; groups start at 1, and replacing it raises a self event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Sound]
[Event(EventTarget.Self)]
public sealed class SoundPitchComponent : IComponent
{
    public float value;
}
