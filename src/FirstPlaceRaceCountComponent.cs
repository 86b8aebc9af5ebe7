using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Stats context. Unique: at most one entity of the context holds it.
/// </summary>
[Stats, Unique]
public sealed class FirstPlaceRaceCountComponent : IComponent
{
    public int value;
}
