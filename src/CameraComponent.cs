using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Camera context. Unique: at most one entity of the context holds it.
/// </summary>
[Camera, Unique]
public sealed class CameraComponent : IComponent
{
    public UnityEngine.Camera value;
}
