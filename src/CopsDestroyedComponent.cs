using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Stats context. Unique: at most one entity of the context holds it.
/// </summary>
[Stats, Unique]
public sealed class CopsDestroyedComponent : IComponent { }
