using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Rocket swarm stats for one level: a hit's damage, push and speed curve, and the launch speeds.
/// </summary>
[CreateAssetMenu(fileName = "rocket_swarm_info", menuName = "Data/Cards/Ability Info/Rocket Swarm Info")]
public class RocketSwarmAbilityInfo : SerializedScriptableObject {
    public float damage;
    public float rocketHitImpulseValue;
    public AnimationCurve rocketHitSpeedCurve;
    public float speedHorizontal;
    public float speedVertical;
    public float stopTime;
}
