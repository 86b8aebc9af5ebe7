using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Rocket stats for one level.
/// </summary>
[CreateAssetMenu(fileName = "rocket_info", menuName = "Data/Cards/Ability Info/Rocket Info")]
public class RocketAbilityInfo : SerializedScriptableObject {
    public float damage;
}
