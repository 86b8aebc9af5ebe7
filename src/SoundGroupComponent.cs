/*
 * Marks the per-category group entities; the stop and volume systems filter on it.
 */
using Entitas.CodeGeneration.Attributes;

[Sound]
public sealed class SoundGroupComponent : Entitas.IComponent
{
}
