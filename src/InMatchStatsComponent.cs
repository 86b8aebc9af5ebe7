using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Stats context.
/// </summary>
[Stats]
public sealed class InMatchStatsComponent : IComponent { }
