using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Flash stats for one level.
/// </summary>
[CreateAssetMenu(fileName = "flash_info", menuName = "Data/Cards/Ability Info/Flash Info")]
public class FlashAbilityInfo : SerializedScriptableObject {
    public float acceleration;
    public float range;
    public float cooldown;
}
