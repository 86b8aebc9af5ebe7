/*
 * Flag component marking absorbing shield abilities; its changes raise Any-target events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability]
[Event(EventTarget.Any)]
public sealed class AbsorbingShieldElementComponent : IComponent { }
