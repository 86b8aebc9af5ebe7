/*
 * Slot flag whose changes raise an event to any listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Slot]
[Event(EventTarget.Any)]
public sealed class LaunchedComponent : IComponent { }
