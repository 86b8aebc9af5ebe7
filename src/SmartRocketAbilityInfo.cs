using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Smart rocket stats for one level: its arc, and a hit's damage, push and speed curve.
/// </summary>
[CreateAssetMenu(fileName = "smart_rocket_info", menuName = "Data/Cards/Ability Info/Smart Rocket Info")]
public class SmartRocketAbilityInfo : SerializedScriptableObject {
    public float height;
    public int pointsCount;
    public float damage;
    public float smartRocketHitImpulseValue;
    public AnimationCurve normalizedCurve;
    public float speedScale;
    public float timeScale;
}
