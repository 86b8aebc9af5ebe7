using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ability context.
/// </summary>
[Ability]
public sealed class TargetSelectorComponent : IComponent
{
    public ICarSelector value;
}
