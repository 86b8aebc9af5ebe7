using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Turbo stats for one level: the speed curve and how long the flame lasts.
/// </summary>
[CreateAssetMenu(fileName = "turbo_info", menuName = "Data/Cards/Ability Info/Turbo Info")]
public class TurboAbilityInfo : SerializedScriptableObject {
    public float duration;
    public AnimationCurve speedCurve;
}
