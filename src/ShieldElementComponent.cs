using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Ability context.
/// </summary>
[Ability, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class ShieldElementComponent : IComponent { }
