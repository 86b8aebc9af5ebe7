using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Slowdown stats per level; GetInfo maps level 1 to infos[0].
/// </summary>
[CreateAssetMenu(fileName = "slowdown", menuName = "Data/Cards/Ability/Slowdown Data")]
public class SlowdownAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<SlowdownAbilityInfo> infos;

    public SlowdownAbilityInfo GetInfo(int level) {
        // Level 0 or below throws; the level must be at least 1.
        return infos[level - 1];
    }
}
