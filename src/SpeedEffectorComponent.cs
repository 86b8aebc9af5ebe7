using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Motion context.
/// </summary>
[Motion]
public sealed class SpeedEffectorComponent : IComponent
{
    public ISpeedEffector effector;
}
