using Entitas;

/// <summary>
/// Flag shared by slot, card and meta entities, with no data or events.
/// </summary>
[Slot, Card, Meta]
public sealed class ReplacedComponent : IComponent { }
