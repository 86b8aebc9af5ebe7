using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Absorbing shield stats for one level.
/// </summary>
[CreateAssetMenu(fileName = "absorbing_shield_info", menuName = "Data/Cards/Ability Info/Absorbing Shield Info")]
public class AbsorbingShieldAbilityInfo : SerializedScriptableObject {
    public float duration;
    public float absorbingAmount;
    public float cooldown;
}
