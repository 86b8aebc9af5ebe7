/*
 * Slot component holding a dance countdown delay; removing it raises a self event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Slot, Event(eventTarget: EventTarget.Self, eventType: EventType.Removed)]
public sealed class CharacterDanceComponent : IComponent {
    public float delay;
}
