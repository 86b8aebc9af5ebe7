/// <summary>
/// Notification kinds numbered in declaration order; None is 0, the default.
/// </summary>
public enum GameNotificationType
{
    None,
    League,
    Cards,
    Cars,
    CardsAndCars,
    Store,
    StoreFreeChests,
    StoreFreeCoins,
    StoreFreeGems
}
