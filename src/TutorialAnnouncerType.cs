/// <summary>
/// Kinds of tutorial announcer, with Default as the single value.
/// </summary>
public enum TutorialAnnouncerType
{
    Default
}
