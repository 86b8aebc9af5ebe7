using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Card context.
/// </summary>
[Card, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class CardFeatureComponent : IComponent
{
    public CardFeatureInfo info;
    public CardEntity handler;
}
