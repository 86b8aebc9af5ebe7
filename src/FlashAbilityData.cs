/*
 * Holds per-level flash settings and builds Acceleration, Range and Cooldown features from them,
 * appended in that order after the base clears featureInfos. Each feature holds MaxLevel + 1
 * values read from infos[0] up, and GetInfo returns the entry for a 1-based level.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "flash", menuName = "Data/Cards/Ability/Flash Data")]
public class FlashAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<FlashAbilityInfo> infos;

    /// <summary>
    /// Level 1 is infos[0]; passing 0 throws.
    /// </summary>
    public FlashAbilityInfo GetInfo(int level) {
        return infos[level - 1];
    }
    protected override void TryLoadAbilities() {
        base.TryLoadAbilities();
        TryLoadInfoAssets(infos);
    }

    protected override void TryLoadFeatures() {
        base.TryLoadFeatures();
        // The call order fixes the order of entries in featureInfos.
        LoadAcceleration();
        LoadRange();
        LoadCooldown();
    }

    void LoadAcceleration() {
        var values = new List<CardFeatureValue>();
        // With MaxLevel 3 this reads infos[0] to infos[3], so a list of three entries throws on
        // the last pass.
        for (int i = 0; i < data.MaxLevel + 1; i++) {
            var valueInfo = new CardFeatureValue {
                value = infos[i].acceleration
            };
            values.Add(valueInfo);
        }

        var valuesInfo = new CardFeatureInfo {
            type = CardFeatureType.Acceleration,
            values = values
        };
        featureInfos.Add(valuesInfo);
    }

    void LoadRange() {
        var values = new List<CardFeatureValue>();
        for (int i = 0; i < data.MaxLevel + 1; i++) {
            var valueInfo = new CardFeatureValue {
                value = infos[i].range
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
