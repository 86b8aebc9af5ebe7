using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Spikes stats per level; GetInfo maps level 1 to infos[0].
/// </summary>
[CreateAssetMenu(fileName = "spikes", menuName = "Data/Cards/Ability/Spikes Data")]
public class SpikesAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<SpikesAbilityInfo> infos;

    public SpikesAbilityInfo GetInfo(int level) {
        // Level 0 or below throws; the level must be at least 1.
        return infos[level - 1];
    }
}
