using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Shop context.
/// </summary>
[Shop, Event(EventTarget.Any)]
public sealed class RibbonComponent : IComponent
{
    public BankCellRibbonType type;
}
