using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Rocket stats per level; GetInfo maps level 1 to infos[0].
/// </summary>
[CreateAssetMenu(fileName = "rocket", menuName = "Data/Cards/Ability/Rocket Data")]
public class RocketAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<RocketAbilityInfo> infos;

    public RocketAbilityInfo GetInfo(int level) {
        // Level 0 or below throws; the level must be at least 1.
        return infos[level - 1];
    }
}
