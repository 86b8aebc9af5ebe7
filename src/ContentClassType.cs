/// <summary>
/// Content class numbered 1 to 3; the default value 0 matches no member.
/// </summary>
public enum ContentClassType
{
    Card = 1,
    Car = 2,
    Chest = 3
}
