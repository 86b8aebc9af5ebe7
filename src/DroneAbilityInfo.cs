using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Drone stats for one level; forwardCarOffset and fireDistance steer its target choice.
/// </summary>
[CreateAssetMenu(fileName = "drone_info", menuName = "Data/Cards/Ability Info/Drone Info")]
public class DroneAbilityInfo : SerializedScriptableObject {
    public float duration;
    public float damage;
    public int bulletsCount;
    public float fireDistance;
    public float forwardCarOffset;
    public float cooldown;
}
