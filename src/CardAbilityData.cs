/*
 * Base for card ability assets: it owns the featureInfos list that subclasses fill with one value
 * per level, and a data reference to the card whose MaxLevel sets how many values each feature
 * gets.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

public abstract class CardAbilityData : SerializedScriptableObject {
    protected const string INFO_PATH = "Assets/Data/Cards/Card Ability Info";
    protected const string ASSET = ".asset";

    [SerializeField]
    CardType type;

    public float emitterDuration;

    public List<CardFeatureInfo> featureInfos;

    protected CardData data;

    void OnEnable() {
    }

    protected virtual void TryLoadAbilities() {
    }

    protected virtual void TryLoadFeatures() {
        // Clearing first lets a reload start from an empty list instead of stacking duplicate
        // features, which is why overrides call the base before their own loaders.
        featureInfos.Clear();
    }

    protected virtual void LoadDelay() {
        var values = new List<CardFeatureValue>();
        // General holds a single delay, so every one of the MaxLevel + 1 entries repeats the same
        // value.
        for (int i = 0; i < data.MaxLevel + 1; i++) {
            var valueInfo = new CardFeatureValue {
                value = data.General.delay
            };
            values.Add(valueInfo);
        }

        var valuesInfo = new CardFeatureInfo {
            type = CardFeatureType.Delay,
            values = values
        };
        featureInfos.Add(valuesInfo);
    }

    protected void TryLoadInfoAssets<T>(List<T> list) where T: SerializedScriptableObject {
    }
}
