using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Car context.
/// </summary>
[Car]
public sealed class BodyRotationRootComponent : IComponent
{
    public UnityEngine.Transform value;
}
