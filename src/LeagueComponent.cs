using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Meta context.
/// </summary>
[Meta]
public sealed class LeagueComponent : IComponent
{
    public int value;
}
