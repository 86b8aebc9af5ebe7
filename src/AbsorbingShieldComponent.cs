using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Car context.
/// </summary>
[Car, Event(EventTarget.Self, EventType.Removed)]
public sealed class AbsorbingShieldComponent : IComponent { }
