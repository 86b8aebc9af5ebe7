/*
 * Scenario component naming the card type an activator step should use.
 */
using Entitas.CodeGeneration.Attributes;

[Scenario]
public sealed class AbilityActivatorComponent : Entitas.IComponent
{
    public CardType abilityType;
}
