/*
 * A chest type with a count, drawn on one inspector row through the shared CountChestPlace group.
 */
using Sirenix.OdinInspector;

[System.Serializable]
public struct CountChestPlace
{
    [HorizontalGroup("CountChestPlace")]
    public ChestType chestType;
    [HorizontalGroup("CountChestPlace")]
    public int count;
}
