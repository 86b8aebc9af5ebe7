using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Camera context.
/// </summary>
[Camera]
public sealed class LockedPositionComponent : IComponent
{
    public UnityEngine.Vector3 value;
}
