/*
 * Game-context component holding a race result type on an entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
public sealed class RaceResultComponent : IComponent
{
    public RaceResultType type;
}
