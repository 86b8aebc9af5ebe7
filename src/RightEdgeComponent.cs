using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Motion context.
/// </summary>
[Motion]
public sealed class RightEdgeComponent : IComponent
{
    public UnityEngine.Vector2 value;
}
