using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Rocket swarm stats per level; GetInfo maps level 1 to infos[0].
/// </summary>
[CreateAssetMenu(fileName = "rocket_swarm", menuName = "Data/Cards/Ability/Rocket Swarm Data")]
public class RocketSwarmAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<RocketSwarmAbilityInfo> infos;

    public RocketSwarmAbilityInfo GetInfo(int level) {
        // Level 0 or below throws; the level must be at least 1.
        return infos[level - 1];
    }
}
