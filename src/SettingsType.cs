/// <summary>
/// Names the four player settings; SettingsTypeComponent holds one on a Meta entity.
/// </summary>
public enum SettingsType
{
    Sounds,
    Music,
    Vibration,
    Notifications
}
