/*
 * Remaining shield time on a car; an event fires on itself when added and to any listener when
 * removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Car]
[Event(EventTarget.Self, EventType.Added)]
[Event(EventTarget.Any, EventType.Removed)]
public sealed class ShieldComponent : IComponent
{
    public float time;
}
