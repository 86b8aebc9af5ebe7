using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Every card, the level stats of the cards that have them and how card stats are shown.
/// </summary>
[CreateAssetMenu(fileName = "CardsData", menuName = "Data/Cards/Cards Data")]
public sealed class CardsData : SerializedScriptableObject {
    public List<CardData> cards;

    [SerializeField]
    Dictionary<CardType, CardAbilityData> abilities;

    [SerializeField]
    Dictionary<CardFeatureType, CardFeatureData> features;

    /// <summary>
    /// Null when no card has the type.
    /// </summary>
    public CardData GetCardData(CardType type) {
        return cards.Find(card => card.type == type);
    }

    /// <summary>
    /// Null when no card has the id.
    /// </summary>
    public CardData GetCardData(string id) {
        return cards.Find(card => card.id == id);
    }

    /// <summary>
    /// Throws for a card type without level stats.
    /// </summary>
    public CardAbilityData GetCardAbilityData(CardType type) {
        return abilities[type];
    }

    public CardFeatureData GetCardFeatureData(CardFeatureType type) {
        return features[type];
    }
}
