/*
 * A volume value; groups start at 1, and replacing it on a group triggers GroupVolumeChangeSystem.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Sound]
[Event(EventTarget.Self)]
public sealed class SoundVolumeComponent : IComponent
{
    public float value;
}
