using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Card context.
/// </summary>
[Card, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
public sealed class CardCooldownComponent : IComponent
{
    public float time;
}
