using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Shield stats for one level.
/// </summary>
[CreateAssetMenu(fileName = "shield_info", menuName = "Data/Cards/Ability Info/Shield Info")]
public class ShieldAbilityInfo : SerializedScriptableObject {
    public float duration;
}
