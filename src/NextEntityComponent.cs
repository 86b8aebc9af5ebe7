using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Motion context.
/// </summary>
[Motion]
public sealed class NextEntityComponent : IComponent
{
    public MotionEntity value;
}
