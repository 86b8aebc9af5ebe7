using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ability, Car, Game, Motion, Pursuit contexts.
/// </summary>
[Ability, Car, Game, Motion, Pursuit]
public sealed class TimeScaleComponent : IComponent
{
    public float value;
}
