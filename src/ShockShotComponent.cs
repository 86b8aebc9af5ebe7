using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ability context.
/// </summary>
[Ability]
public sealed class ShockShotComponent : IComponent
{
    public ShockAbilityInfo info;
    public AbilityEntity handler;
}
