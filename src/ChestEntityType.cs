/// <summary>
/// What a chest entry holds: None is 0, then Money, AbilityCard and Shell are 1 to 3.
/// </summary>
public enum ChestEntityType
{
    None = 0,
    Money = 1,
    AbilityCard = 2,
    Shell = 3
}
