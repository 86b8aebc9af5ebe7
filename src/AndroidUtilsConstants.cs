/// <summary>
/// Tab separates dependency entries; the template path is relative to Application.dataPath.
/// </summary>
public class AndroidUtilsConstants
{
    public const char GRADLE_SEPARATOR = '\t';
    public const string GRADLE_FILE_PATH = "Plugins/Android/mainTemplate.gradle";
}
