/*
 * Scenario component linking a step to the ability entity it affects.
 */
using Entitas.CodeGeneration.Attributes;

[Scenario]
public sealed class AbilityTargetComponent : Entitas.IComponent
{
    public AbilityEntity value;
}
