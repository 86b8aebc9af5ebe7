/*
 * Maps each camera shake kind to its ShakeInfo; Odin's serializer stores the dictionary.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "ShakesData", menuName = "Data/Camera/Shakes Data")]
public sealed class ShakesData : SerializedScriptableObject {
    public Dictionary<ShakeType, ShakeInfo> shakes;
}
