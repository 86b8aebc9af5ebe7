using System;

/// <summary>
/// A currency pack bought in the store; shopItemId is appended to the store's product id prefix.
/// </summary>
[Serializable]
public class ShopCurrencyData : BaseShopItemData
{
    public CurrencyType currencyType;
    public int currencyAmount;
    public string shopItemId;
}
