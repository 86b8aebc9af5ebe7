using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Meta context. Unique: at most one entity of the context holds it.
/// </summary>
[Meta, Unique]
public sealed class ChestsGiveInfoComponent : IComponent
{
    public ChestsGiveInfo value;
}
