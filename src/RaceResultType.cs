/// <summary>
/// Race outcomes: the first four places, plus all bots destroyed.
/// </summary>
public enum RaceResultType
{
    FirstPlace,
    SecondPlace,
    ThirdPlace,
    FourthPlace,
    AllBotsDestroyed
}
