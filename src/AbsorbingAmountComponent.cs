using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ability context.
/// </summary>
[Ability]
public sealed class AbsorbingAmountComponent : IComponent
{
    public float value;
}
