/*
 * Scenario component naming the ability type a waiting step expects.
 */
using Entitas.CodeGeneration.Attributes;

[Scenario]
public sealed class AbilityAwaitComponent : Entitas.IComponent
{
    public CardType abilityType;
}
