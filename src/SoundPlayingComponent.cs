/*
 * A playing flag; its removal makes DestroyStoppedSoundsSystem destroy the entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Sound]
public sealed class SoundPlayingComponent : IComponent
{
}
