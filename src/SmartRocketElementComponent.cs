using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ability context.
/// </summary>
[Ability]
public sealed class SmartRocketElementComponent : IComponent
{
    public SmartRocketAbilityInfo info;
    public TrajectoryParabola trajectoryCalculator;
}
