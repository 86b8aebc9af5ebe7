using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Ui context.
/// </summary>
[Ui, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
public sealed class EmptyCardsScrollComponent : IComponent { }
