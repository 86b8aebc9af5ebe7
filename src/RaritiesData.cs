/*
 * Looks up each rarity's name and label colour by its type.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "RaritiesData", menuName = "Data/Rarities/Rarities Data")]
public sealed class RaritiesData : SerializedScriptableObject {
    [SerializeField]
    Dictionary<RarityType, RarityData> rarities;

    public RarityData GetRarityData(RarityType type) {
        // A type missing from the asset's dictionary throws KeyNotFoundException.
        return rarities[type];
    }
}
