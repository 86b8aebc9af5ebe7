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

    /// <summary>
    /// The Cooldown stat of the card type's ability at the level (from 1), as its card shows it; 0
    /// for a card whose stats have none.
    /// </summary>
    public float GetCardCooldown(CardType type, int level) {
        if (!abilities.TryGetValue(type, out var abilityData))
            return 0;

        var cooldown = abilityData.featureInfos.Find(info => info.type == CardFeatureType.Cooldown);
        return cooldown != null ? cooldown.values[level - 1].value : 0;
    }

    public CardFeatureData GetCardFeatureData(CardFeatureType type) {
        return features[type];
    }
}
