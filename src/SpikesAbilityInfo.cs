using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Spikes stats for one level: a hit's push and speed curve.
/// </summary>
[CreateAssetMenu(fileName = "spikes_info", menuName = "Data/Cards/Ability Info/Spikes Info")]
public class SpikesAbilityInfo : SerializedScriptableObject {
    public float blinkingTime;
    public float spikesHitImpulseValue;
    public AnimationCurve spikesHitSpeedCurve;
}
