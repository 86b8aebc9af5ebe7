/// <summary>
/// Rarity levels Rare 1 to Legendary 3; no member has 0, the default of an unset field.
/// </summary>
public enum ChestBoostRarityCellElementType
{
    Rare = 1,
    Epic = 2,
    Legendary = 3
}
