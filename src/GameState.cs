/// <summary>
/// Game states numbered in declaration order from None at 0, so inserting a member shifts every
/// later value.
/// </summary>
public enum GameState
{
    None,
    HangarMain,
    HangarCards,
    HangarCars,
    Game,
    Result,
    Start,
    ChestOpen,
    League,
    Shop,
    Collection,
    Clans
}
