/*
 * Pursuit-context count of cops still to spawn, raising events when added or removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Pursuit]
[Event(EventTarget.Self)]
[Event(EventTarget.Self, EventType.Removed)]
public sealed class CarsRemainingComponent : IComponent {
    public int value;
}
