using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Shield stats per level; GetInfo maps level 1 to infos[0].
/// </summary>
[CreateAssetMenu(fileName = "shield", menuName = "Data/Cards/Ability/Shield Data")]
public class ShieldAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<ShieldAbilityInfo> infos;

    public ShieldAbilityInfo GetInfo(int level) {
        // Level 0 or below throws; the level must be at least 1.
        return infos[level - 1];
    }
}
