/*
 * Keeps the notification icon file name in a singleton settings asset, and IconFileName reads it
 * from the shared instance.
 */
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "LLNotificationSettings")]
public class LLNotificationSettings : ScriptableSingleton<LLNotificationSettings>
{
    [Header("Icon")]
    public string iconFileName = string.Empty;

    public static string IconFileName()
    {
        string filename = Instance.iconFileName;
        return filename;
    }
}
