using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Car context.
/// </summary>
[Car]
public sealed class CulledComponent : IComponent { }
