using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Mine stats for one level.
/// </summary>
[CreateAssetMenu(fileName = "mine_info", menuName = "Data/Cards/Ability Info/Mine Info")]
public class MineAbilityInfo : SerializedScriptableObject {
    public float blinkingTime;
    public float damage;
    public float slowdown;
    public float cooldown;
}
