/// <summary>
/// Bank cell ribbon choice; None is 0, so an unset field equals None.
/// </summary>
public enum BankCellRibbonType
{
    None = 0,
    MostPopular = 1,
    BestValue = 2
}
