using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Flag component of the Shop context.
/// </summary>
[Shop, Event(EventTarget.Any)]
public sealed class BankCellComponent : IComponent { }
