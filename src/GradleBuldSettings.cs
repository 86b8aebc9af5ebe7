/*
 * ScriptableObject asset holding gradle-related Android build settings and the marker tags used in
 * the gradle template. GetTagByType resolves a tag type to its marker text for
 * AndroidSettingUtils, which inserts dependency lines before that marker.
 */
using System.Collections.Generic;
using UnityEngine;
using Sirenix.OdinInspector;

[CreateAssetMenu(fileName = "GradleBuldSettings")]
public class GradleBuldSettings : ScriptableSingleton<GradleBuldSettings>
{
    /// <summary>
    /// Splitting on tabs yields five entries; the commented-out line stays an entry that starts
    /// with //.
    /// </summary>
    private const string DEPENDENCIES_GRADLE_ELEMENTS = "compile \"com.android.support:appcompat-v7:$SUPPORT_V7\"\t" +
    "compile \"com.android.support:support-compat:$SUPPORT_V7\"\t" +
    "//compile \"com.google.firebase:firebase-core:$GOOGLE_PLAY_SERVICES\"\t" +
    "compile 'com.google.code.gson:gson:2.8.2'\t" +
    "compile 'org.jsoup:jsoup:1.8.3'";

    public static AndroidBuildSettings AndroidSettings { get { return Instance.androidSettings; } set { Instance.androidSettings = value; } }
    public static string[] DependenciesGradleElements { get { return AndroidSettingUtils.SplitString(DEPENDENCIES_GRADLE_ELEMENTS); } }

    [Header("Files to put in gradle root")]
    public string[] files;

    [Header("Android Settings")]
    public AndroidBuildSettings androidSettings;

	private Dictionary<string, string> versionGradleTags;

    /// <summary>
    /// A new dictionary is built on each access, and GetTagByType reads it twice.
    /// </summary>
    Dictionary<AndroidGradleTagType, string> TagsInfos {
        get {
            var result = new Dictionary<AndroidGradleTagType, string>();
            result.Add(AndroidGradleTagType.Dependencies, "**DEPENDENCIES**");
            result.Add(AndroidGradleTagType.Repositories, "**REPOSITORIES**");
            result.Add(AndroidGradleTagType.PluginsAbove, "**PLUGINSABOVE**");
            result.Add(AndroidGradleTagType.PluginsBelow, "**PLUGINSBELOW**");
            return result;
        }
    }

    public string[] Files() {
        // Reads the singleton asset, not this instance.
        return Instance.files;
    }

    public string GetTagByType(AndroidGradleTagType type) {
        string result = string.Empty;
        if (TagsInfos.ContainsKey(type)) {
            result = TagsInfos[type];
        } else {
            CustomDebug.LogError("Tag " + type + " not found");
        }

        return result;
    }

}
