using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Smart Rocket stats per level; GetInfo maps level 1 to infos[0].
/// </summary>
[CreateAssetMenu(fileName = "smart_rocket", menuName = "Data/Cards/Ability/Smart Rocket Data")]
public class SmartRocketAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<SmartRocketAbilityInfo> infos;

    public SmartRocketAbilityInfo GetInfo(int level) {
        // Level 0 or below throws; the level must be at least 1.
        return infos[level - 1];
    }
}
