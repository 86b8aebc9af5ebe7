using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Ability context.
/// </summary>
[Ability]
public sealed class RocketAbilityEnemyAimComponent : IComponent { }
