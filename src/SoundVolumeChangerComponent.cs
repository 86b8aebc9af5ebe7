/*
 * Marks entities that fade another sound's volume.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Sound]
public sealed class SoundVolumeChangerComponent : IComponent
{
}
