using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Car context.
/// </summary>
[Car]
public sealed class MotionIdleComponent : IComponent
{
    public float noiseWalkValue;
    public UnityEngine.Vector2 leftEdge;
    public UnityEngine.Vector2 rightEdge;
}
