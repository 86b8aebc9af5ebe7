using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Bot context.
/// </summary>
[Bot]
public sealed class BotActionComponent : IComponent
{
    public CardType abilityType;
    public float timeBefore;
}
