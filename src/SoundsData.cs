using System;
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// The clip of each sound key; a path is relative to AssetPaths.RESOURCES_SOUNDS_PATH.
/// </summary>
[CreateAssetMenu(fileName = "SoundsData", menuName = "Data/Sounds/Sounds Data")]
public sealed class SoundsData : SerializedScriptableObject {
    [SerializeField]
    Dictionary<string, SoundPath> sounds;

    /// <summary>
    /// Throws for a key without a clip.
    /// </summary>
    public SoundPath GetSoundPathByKey(string key) {
        return sounds[key];
    }

    [Serializable]
    public class SoundPath {
        public string path;
    }
}
