using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Turbo Slam stats per level; GetInfo maps level 1 to infos[0].
/// </summary>
[CreateAssetMenu(fileName = "turbo_slam", menuName = "Data/Cards/Ability/Turbo Slam Data")]
public class TurboSlamAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<TurboSlamAbilityInfo> infos;

    public TurboSlamAbilityInfo GetInfo(int level) {
        // Level 0 or below throws; the level must be at least 1.
        return infos[level - 1];
    }
}
