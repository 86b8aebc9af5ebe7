using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Shock stats per level; GetInfo maps level 1 to infos[0].
/// </summary>
[CreateAssetMenu(fileName = "shock", menuName = "Data/Cards/Ability/Shock Data")]
public class ShockAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<ShockAbilityInfo> infos;

    public ShockAbilityInfo GetInfo(int level) {
        // Level 0 or below throws; the level must be at least 1.
        return infos[level - 1];
    }
}
