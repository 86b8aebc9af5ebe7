/*
 * Marks the cooldown entity that PlayCopManVoiceSystem creates for each cop voice.
 */
using Entitas.CodeGeneration.Attributes;

[Sound]
public sealed class VoiceCopComponent : Entitas.IComponent
{
}
