using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Car, Game contexts. Unique: at most one entity of the context holds it.
/// </summary>
[Car, Game, Unique, Event(EventTarget.Any)]
public sealed class PlayerComponent : IComponent { }
