using System;

/// <summary>
/// Coins or gems found in an opened chest.
/// </summary>
[Serializable]
public class ChestContentMoneyResult : BaseChestContentCardResult
{
    public CurrencyType currency;
    public int amount;
}
