/*
 * Seconds of active drone time left; global events fire on add and removal.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability]
[Event(EventTarget.Any)]
[Event(EventTarget.Any, EventType.Removed)]
public sealed class DroneDurationComponent : IComponent {
    public float time;
}
