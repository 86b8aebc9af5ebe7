/// <summary>
/// Rarity tiers, declared in order from Common to Legendary.
/// </summary>
public enum RarityType
{
    Common,
    Rare,
    Epic,
    Legendary
}
