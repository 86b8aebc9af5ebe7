using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Car context.
/// </summary>
[Car]
public sealed class MotionSnappingPointComponent : IComponent
{
    public UnityEngine.Vector2 point;
    public float snappingSpeedModulo;
}
