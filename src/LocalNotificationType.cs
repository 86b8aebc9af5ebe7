/// <summary>
/// Kinds of local notification; Chest is the only one listed.
/// </summary>
public enum LocalNotificationType
{
    Chest
}
