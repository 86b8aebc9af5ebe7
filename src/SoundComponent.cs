/*
 * A flag for ordinary sound entities, which the group systems collect through the sounds group.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Sound]
public sealed class SoundComponent : IComponent
{
}
