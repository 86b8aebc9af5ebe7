using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Links shell, card or car entities to a slot entity, raising any-target events.
/// </summary>
[Shell, Card, Car, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class SlotHandlerComponent : IComponent {
    public SlotEntity handler;
}
