/*
 * Callback that passes only a shop entity for a bank cell.
 */
using Entitas;

public interface IAnyBankCellListener
{
    void OnAnyBankCell(ShopEntity entity);
}
