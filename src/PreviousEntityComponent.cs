using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Motion context.
/// </summary>
[Motion]
public sealed class PreviousEntityComponent : IComponent
{
    public MotionEntity value;
}
