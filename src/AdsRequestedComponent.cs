using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Meta context.
/// </summary>
[Meta]
public sealed class AdsRequestedComponent : IComponent { }
