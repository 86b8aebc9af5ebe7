using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ability, Card, Motion contexts.
/// </summary>
[Ability, Card, Motion, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class CardComponent : IComponent
{
    public CardType type;
}
