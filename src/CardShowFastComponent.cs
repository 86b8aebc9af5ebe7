using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Card context.
/// </summary>
[Card, Event(EventTarget.Self)]
public sealed class CardShowFastComponent : IComponent { }
