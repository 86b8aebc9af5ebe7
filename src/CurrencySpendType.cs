/// <summary>
/// Reason for a currency spend, Upgrade 1 or Unlock 2; the value 0 is unnamed.
/// </summary>
public enum CurrencySpendType
{
    Upgrade = 1,
    Unlock = 2
}
