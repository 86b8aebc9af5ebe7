/*
 * Holds per-level regeneration settings and builds Duration, Repair, Slowdown and Cooldown
 * features, appended in that order after the base clears featureInfos. Each feature holds MaxLevel
 * + 1 values read from infos by index, and GetInfo gives the raw entry for a 1-based level, so
 * level 1 is infos[0].
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "regeneration", menuName = "Data/Cards/Ability/Regeneration Data")]
public class RegenerationAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<RegenerationAbilityInfo> infos;

    public RegenerationAbilityInfo GetInfo(int level) {
        return infos[level - 1];
    }

    protected override void TryLoadAbilities() {
        base.TryLoadAbilities();
        TryLoadInfoAssets(infos);
    }

    protected override void TryLoadFeatures() {
        // The base call empties featureInfos; placing it after the loaders would erase their
        // entries.
        base.TryLoadFeatures();
        LoadDuration();
        LoadRepair();
        LoadSlowdown();
        LoadCooldown();
    }

    void LoadDuration() {
        var values = new List<CardFeatureValue>();
        // The loop bound includes MaxLevel, so infos needs one entry more than the card's upgrade
        // list has.
        for (int i = 0; i < data.MaxLevel + 1; i++) {
            var valueInfo = new CardFeatureValue {
                value = infos[i].duration
            };
            values.Add(valueInfo);
        }

        var valuesInfo = new CardFeatureInfo {
            type = CardFeatureType.Duration,
            values = values
        };
        featureInfos.Add(valuesInfo);
    }

    void LoadRepair() {
        var values = new List<CardFeatureValue>();
        for (int i = 0; i < data.MaxLevel + 1; i++) {
            var valueInfo = new CardFeatureValue {
                value = infos[i].regenerationSpeed
            };
            values.Add(valueInfo);
        }

        var valuesInfo = new CardFeatureInfo {
            type = CardFeatureType.Repair,
            values = values
        };
        featureInfos.Add(valuesInfo);
    }
    void LoadSlowdown() {
        var values = new List<CardFeatureValue>();
        for (int i = 0; i < data.MaxLevel + 1; i++) {
            var valueInfo = new CardFeatureValue {
                value = infos[i].slowdown
            };
            values.Add(valueInfo);
        }

        var valuesInfo = new CardFeatureInfo {
            type = CardFeatureType.Slowdown,
            values = values
        };
        featureInfos.Add(valuesInfo);
    }

    void LoadCooldown() {
        var values = new List<CardFeatureValue>();
        for (int i = 0; i < data.MaxLevel + 1; i++) {
            var valueInfo = new CardFeatureValue {
                value = infos[i].cooldown
            };
            values.Add(valueInfo);
        }

        var valuesInfo = new CardFeatureInfo {
            type = CardFeatureType.Cooldown,
            values = values
        };
        featureInfos.Add(valuesInfo);
    }
}
