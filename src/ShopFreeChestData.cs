using System;

/// <summary>
/// A free chest, shown from the best rank rankForShow on, that can be taken again cooldown seconds
/// after it was taken.
/// </summary>
[Serializable]
public class ShopFreeChestData : BaseShopItemData
{
    public int rankForShow;
    public string chestGiverID;
    public float cooldown;
}
