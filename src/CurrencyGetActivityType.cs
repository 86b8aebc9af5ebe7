/// <summary>
/// Source of a currency gain, numbered from 1; the value 0 matches no member.
/// </summary>
public enum CurrencyGetActivityType
{
    MatchResult = 1,
    Chest = 2
}
