/*
 * Ability-context component holding a card type and an emitter type.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability]
public sealed class AbilityComponent : IComponent
{
    public CardType type;
    public EmitterType emitterType;
}
