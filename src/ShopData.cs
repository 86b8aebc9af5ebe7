using System;
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "ShopData", menuName = "Data/Shop/Shop Data")]
public sealed class ShopData : SerializedScriptableObject
{
    public ShopItems shopItems;

    /// <summary>
    /// Tab buttons by shop type, shown in buttonsOrder; inactive ones are left out.
    /// </summary>
    public Dictionary<ShopType, ShopButtonDef> buttons;
    public ShopType[] buttonsOrder;

    /// <summary>
    /// Currency packs are sorted by ascending amount: the mini bank and the cell ribbons rely on
    /// the order.
    /// </summary>
    [Serializable]
    public class ShopItems
    {
        public ShopCurrencyData[] coinsData;
        public ShopCurrencyData[] gemsData;
        public ShopChestData[] chestsData;

        public ShopFreeCurrencyData coinsFreeData;
        public ShopFreeCurrencyData gemsFreeData;
        public ShopFreeChestData chestFreeData;
    }

    [Serializable]
    public struct ShopButtonDef
    {
        public bool isActive;
        public ShopButtonData buttonData;
    }
}
