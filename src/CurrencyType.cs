/// <summary>
/// Currency kinds Coin 1 and Gem 2; a default value of 0 names neither.
/// </summary>
public enum CurrencyType
{
    Coin = 1,
    Gem = 2
}
