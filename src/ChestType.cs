/// <summary>
/// Chest kinds; Advertisement is 0, so an unset ChestType equals Advertisement.
/// </summary>
public enum ChestType
{
    Advertisement,
    Common,
    Uncommon,
    Rare
}
