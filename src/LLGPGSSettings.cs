/*
 * ScriptableObject asset with the Google Play games-services settings: its own Android build
 * settings, the app id, an optional web client id, and tab-separated gradle dependency lines split
 * through AndroidSettingUtils.SplitString.
 */
using UnityEngine;
using Sirenix.OdinInspector;

[CreateAssetMenu(fileName = "LLGPGSSettings")]
public class LLGPGSSettings : ScriptableSingleton<LLGPGSSettings>
{
    private const string DEPENDENCIES_GRADLE_ELEMENTS = "compile \"com.google.android.gms:play-services-auth:$GOOGLE_PLAY_SERVICES\"\t" +
    "compile \"com.google.android.gms:play-services-games:$GOOGLE_PLAY_SERVICES\"\t" +
    "compile \"com.android.support:support-fragment:$SUPPORT_V7\"";

    public static AndroidBuildSettings AndroidSettings { get { return Instance.androidSettings; } set { Instance.androidSettings = value; } }
    /// <summary>
    /// Splits into three entries, rebuilt on every read.
    /// </summary>
    public static string[] DependenciesGradleElements { get { return AndroidSettingUtils.SplitString(DEPENDENCIES_GRADLE_ELEMENTS); } }

    [Header("Android Settings")]
    public AndroidBuildSettings androidSettings;

    [Header("App id")]
    public string appId = string.Empty;

    [Header("Web client id (optionaly)")]
    public string webClientId = string.Empty;

    /// <summary>
    /// Both getters read the singleton asset; unset ids are empty strings by default.
    /// </summary>
    public static string AppId() {
        string result = Instance.appId;
        return result;
    }

    public static string WebClientId() {
        string result = Instance.webClientId;
        return result;
    }
}
