using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Turbo slam stats for one level: the speed curve and how long the flame lasts.
/// </summary>
[CreateAssetMenu(fileName = "turbo_slam_info", menuName = "Data/Cards/Ability Info/Turbo Slam Info")]
public class TurboSlamAbilityInfo : SerializedScriptableObject {
    public float duration;
    public AnimationCurve speedCurve;
}
