using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// The chest givers, the givers of a race result by the player's place and the chest icons.
/// </summary>
[CreateAssetMenu(fileName = "ChestsData", menuName = "Data/Chests/Chests Data")]
public sealed class ChestsData : SerializedScriptableObject {
    public Dictionary<ChestType, Sprite> chestIcons;

    [SerializeField]
    Dictionary<int, string[]> raceResultChestGiverIds;

    [SerializeField]
    List<ChestGiverData> chestGivers;

    /// <summary>
    /// The givers that take turns for a race finished at the place; null for a place that gives no
    /// chest.
    /// </summary>
    public string[] GetRaceResultChestGiverIds(int place) {
        string[] ids;
        raceResultChestGiverIds.TryGetValue(place, out ids);
        return ids;
    }

    /// <summary>
    /// Null when no giver has the id.
    /// </summary>
    public ChestGiverData GetChestGiverData(string id) {
        return chestGivers.Find(giver => giver.id == id);
    }

    public Sprite GetChestIcon(ChestType type) {
        return chestIcons[type];
    }
}
