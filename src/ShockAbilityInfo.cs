using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Shock stats for one level: the target's speed curve, the hit effect and the shot's speed.
/// </summary>
[CreateAssetMenu(fileName = "shock_info", menuName = "Data/Cards/Ability Info/Shock Info")]
public class ShockAbilityInfo : SerializedScriptableObject {
    public float duration;
    public AnimationCurve speedCurve;
    public AbilityVFXType hitEffect;
    public float shotSpeed;
}
