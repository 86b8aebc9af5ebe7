/// <summary>
/// Locations the game knows; City is the only value listed.
/// </summary>
public enum LocationType
{
    City
}
