using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ability context.
/// </summary>
[Ability]
public sealed class TurboSlamHittedCarsComponent : IComponent
{
    public System.Collections.Generic.List<CarEntity> value;
}
