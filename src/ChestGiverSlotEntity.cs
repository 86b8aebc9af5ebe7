/*
 * Chest slot edited in the inspector: a ChestEntityType with an integer weight on one row, plus
 * one payload field that Odin shows only for its matching type (moneyType for Money,
 * cardRarityType for AbilityCard, chestShellSettings for Shell). ShowIf only hides fields in the
 * inspector, so a hidden payload keeps whatever value it had.
 */
using Sirenix.OdinInspector;

[System.Serializable]
public struct ChestGiverSlotEntity
{
    [HorizontalGroup("Entity")]
    public ChestEntityType chestEntityType;
    [HorizontalGroup("Entity")]
    public int weight;

    [ShowIf("chestEntityType", ChestEntityType.Money)]
    [HideLabel]
    [PropertySpace(5, 5)]
    public CurrencyType moneyType;

    [ShowIf("chestEntityType", ChestEntityType.AbilityCard)]
    [PropertySpace(5, 5)]
    public RarityType cardRarityType;

    [ShowIf("chestEntityType", ChestEntityType.Shell)]
    [HideLabel]
    [PropertySpace(5, 5)]
    public ChestShellSettings chestShellSettings;
}
