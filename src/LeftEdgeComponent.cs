using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Motion context.
/// </summary>
[Motion]
public sealed class LeftEdgeComponent : IComponent
{
    public UnityEngine.Vector2 value;
}
