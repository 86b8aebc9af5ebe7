/*
 * The total fade length that SoundVolumeChangeSystem divides the remaining time by.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Sound]
public sealed class SoundChangeVolumeDurationComponent : IComponent
{
    public float value;
}
