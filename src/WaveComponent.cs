/*
 * Unique pursuit flag marking the wave entity, with events on add and removal.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Pursuit]
[Unique]
[Event(EventTarget.Self)]
[Event(EventTarget.Self, EventType.Removed)]
public sealed class WaveComponent : IComponent { }
