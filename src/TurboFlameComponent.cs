using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Ability context.
/// </summary>
[Ability, Event(EventTarget.Any)]
public sealed class TurboFlameComponent : IComponent { }
