using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ability context.
/// </summary>
[Ability]
public sealed class AbilityPreparationExplosionComponent : IComponent
{
    public string path;
    public float livingTime;
}
