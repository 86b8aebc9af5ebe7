/// <summary>
/// Shop tabs, the keys of ShopData.buttons and the entries of buttonsOrder.
/// </summary>
public enum ShopType
{
    Coin,
    Gem,
    Chest
}
