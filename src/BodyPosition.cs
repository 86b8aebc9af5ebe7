using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Car context.
/// </summary>
[Car]
public sealed class BodyPosition : IComponent
{
    public UnityEngine.Vector3 value;
}
