using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Location context.
/// </summary>
[Location]
public sealed class InitStraightToFinishDistanceComponent : IComponent
{
    public float value;
}
