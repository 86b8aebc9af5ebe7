using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Motion context.
/// </summary>
[Motion, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class CellComponent : IComponent { }
