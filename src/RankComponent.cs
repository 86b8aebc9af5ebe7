using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Meta context. Unique: at most one entity of the context holds it.
/// </summary>
[Meta, Unique]
public sealed class RankComponent : IComponent { }
