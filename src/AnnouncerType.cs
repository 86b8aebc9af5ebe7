/// <summary>
/// Announcers shown over the race: the countdown, the pursuit start and killstreaks.
/// </summary>
public enum AnnouncerType
{
    Three,
    Two,
    One,
    Go,
    Wanted,
    Killstreak
}
