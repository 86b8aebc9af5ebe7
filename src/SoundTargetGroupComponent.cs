/*
 * A reference to a sound group entity, held by a sound entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Sound]
public sealed class SoundTargetGroupComponent : IComponent
{
    public SoundEntity group;
}
