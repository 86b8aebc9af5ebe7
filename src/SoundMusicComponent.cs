/*
 * A unique flag, so soundContext.isSoundMusic and soundMusicEntity refer to one entity.
 */
using Entitas.CodeGeneration.Attributes;

[Sound]
[Unique]
public sealed class SoundMusicComponent : Entitas.IComponent
{
}
