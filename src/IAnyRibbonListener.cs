using Entitas;

/// <summary>
/// Told when Ribbon is added to or replaced on any Shop entity.
/// </summary>
public interface IAnyRibbonListener
{
    void OnAnyRibbon(ShopEntity entity, BankCellRibbonType type);
}
