/*
 * Holds per-level drone settings and derives four display features from them. After the base
 * clears featureInfos, TryLoadFeatures appends Duration, DamagePerSecond, Range and Cooldown in
 * that order, each with MaxLevel + 1 values taken from infos starting at infos[0]. GetInfo gives
 * callers the raw entry for a 1-based level.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "drone", menuName = "Data/Cards/Ability/Drone Data")]
public class DroneAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<DroneAbilityInfo> infos;

    /// <summary>
    /// Level 1 maps to infos[0]; level 0 throws.
    /// </summary>
    public DroneAbilityInfo GetInfo(int level) {
        return infos[level - 1];
    }

    protected override void TryLoadAbilities() {
        base.TryLoadAbilities();
        TryLoadInfoAssets(infos);
    }

    protected override void TryLoadFeatures() {
        // The base call empties featureInfos, so it has to run before the loaders add their
        // entries.
        base.TryLoadFeatures();
        LoadDuration();
        LoadDamagePerSecond();
        LoadRange();
        LoadCooldown();
    }

    void LoadDuration() {
        var values = new List<CardFeatureValue>();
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

    void LoadDamagePerSecond() {
        var values = new List<CardFeatureValue>();
        for (int i = 0; i < data.MaxLevel + 1; i++) {
            var valueInfo = new CardFeatureValue {
                value = Mathf.Round(infos[i].damage * infos[i].bulletsCount / infos[i].duration)
            };
            values.Add(valueInfo);
        }

        var valuesInfo = new CardFeatureInfo {
            type = CardFeatureType.DamagePerSecond,
            values = values
        };
        featureInfos.Add(valuesInfo);
    }

    void LoadRange() {
        var values = new List<CardFeatureValue>();
        for (int i = 0; i < data.MaxLevel + 1; i++) {
            var valueInfo = new CardFeatureValue {
                value = infos[i].fireDistance
            };
            values.Add(valueInfo);
        }

        var valuesInfo = new CardFeatureInfo {
            type = CardFeatureType.Range,
            values = values
        };
        featureInfos.Add(valuesInfo);
    }

    void LoadCooldown() {
        var values = new List<CardFeatureValue>();
        // Like the other loaders, this reads indices 0 through MaxLevel, so infos must hold
        // MaxLevel + 1 entries.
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
