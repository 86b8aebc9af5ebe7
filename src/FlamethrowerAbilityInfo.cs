using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Flamethrower stats for one level; damage is per second.
/// </summary>
[CreateAssetMenu(fileName = "flamethrower_info", menuName = "Data/Cards/Ability Info/Flamethrower Info")]
public class FlamethrowerAbilityInfo : SerializedScriptableObject {
    public float duration;
    public float damage;
    public float maximumFireDistance;
    public float cooldown;
}
