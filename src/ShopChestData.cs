using System;

/// <summary>
/// A chest sold in the shop.
/// </summary>
[Serializable]
public class ShopChestData : BaseShopItemData
{
    public ChestType type;
}
