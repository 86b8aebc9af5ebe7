using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Location context. Unique: at most one entity of the context holds it.
/// </summary>
[Location, Unique, Event(EventTarget.Any)]
public sealed class FinishFlagComponent : IComponent { }
