/*
 * Coin and gem MinMaxQuantity ranges, each shown under its own Odin title with no field label.
 */
using Sirenix.OdinInspector;

[System.Serializable]
public struct ChestMoney
{
    [TitleGroup("Coins")]
    [HideLabel]
    public MinMaxQuantity coinsMinMaxQuantity;

    [TitleGroup("Gems")]
    [HideLabel]
    public MinMaxQuantity gemsMinMaxQuantity;
}
