using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Car context.
/// </summary>
[Car]
public sealed class MotionEdgeDampingComponent : IComponent
{
    public float timeElapsed;
    public float speedSign;
    public UnityEngine.Vector2 edgePosition;
    public UnityEngine.AnimationCurve curve;
}
