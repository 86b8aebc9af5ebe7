using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Healing shield stats for one level.
/// </summary>
[CreateAssetMenu(fileName = "healing_shield_info", menuName = "Data/Cards/Ability Info/Healing Shield Info")]
public class HealingShieldAbilityInfo : SerializedScriptableObject {
    public float duration;
    public float absorbingAmount;
    public float damageMultiplier;
    public float cooldown;
}
