using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Motion context. Unique: at most one entity of the context holds it.
/// </summary>
[Motion, Unique]
public sealed class CarsMotionWorldComponent : IComponent
{
    public float speed;
}
