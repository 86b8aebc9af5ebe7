using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Location context.
/// </summary>
[Location]
public sealed class InitSessionTimeComponent : IComponent
{
    public float value;
}
