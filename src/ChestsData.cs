using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// The chests given for a race's place, the chest givers and the chest icons. A race result's
/// chest comes from the giver whose id is the name of its chest type.
/// </summary>
[CreateAssetMenu(fileName = "ChestsData", menuName = "Data/Chests/Chests Data")]
public sealed class ChestsData : SerializedScriptableObject {
    public Dictionary<ChestType, Sprite> chestIcons;

    /// <summary>
    /// The chest for a place in the player's first races: the race count's entry, the first race
    /// reading entry 0.
    /// </summary>
    public List<ChestsGivePlace> chestsGivePlaces;

    /// <summary>
    /// After those, the place's chests follow its cycle: each type as many times as its count, then
    /// the next; after the last the cycle starts again. A place in neither list gives no chest.
    /// </summary>
    public List<ChestsGivePlaceCycle> chestsGivePlaceCycles;

    [SerializeField]
    List<ChestGiverData> chestGivers;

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
