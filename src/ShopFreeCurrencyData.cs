using System;

/// <summary>
/// Free currency that can be taken again cooldown seconds after it was taken.
/// </summary>
[Serializable]
public class ShopFreeCurrencyData : BaseShopItemData
{
    public CurrencyType currencyType;
    public int currencyAmount;
    public float cooldown;
}
