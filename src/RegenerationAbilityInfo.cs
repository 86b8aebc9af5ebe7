using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Regeneration stats for one level; regenerationSpeed is health per second.
/// </summary>
[CreateAssetMenu(fileName = "regeneration_info", menuName = "Data/Cards/Ability Info/Regeneration Info")]
public class RegenerationAbilityInfo : SerializedScriptableObject {
    public float duration;
    public float regenerationSpeed;
    public float slowdown;
    public float cooldown;
}
