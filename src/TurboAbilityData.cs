using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Turbo stats per level; GetInfo maps level 1 to infos[0].
/// </summary>
[CreateAssetMenu(fileName = "turbo", menuName = "Data/Cards/Ability/Turbo Data")]
public class TurboAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<TurboAbilityInfo> infos;

    public TurboAbilityInfo GetInfo(int level) {
        // Level 0 or below throws; the level must be at least 1.
        return infos[level - 1];
    }
}
