using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Slowdown stats for one level: the speed curve put on the car.
/// </summary>
[CreateAssetMenu(fileName = "slowdown_info", menuName = "Data/Cards/Ability Info/Slowdown Info")]
public class SlowdownAbilityInfo : SerializedScriptableObject {
    public AnimationCurve speedCurve;
}
