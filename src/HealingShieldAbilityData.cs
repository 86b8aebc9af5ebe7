/*
 * Holds per-level healing shield settings and derives Duration, Cooldown, Armor and DamageRedirect
 * features, appended in that order once the base has cleared featureInfos. Each feature carries
 * MaxLevel + 1 values read from infos by index, and GetInfo maps a 1-based level to infos[level -
 * 1].
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "healing_shield", menuName = "Data/Cards/Ability/Healing Shield Data")]
public sealed class HealingShieldAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<HealingShieldAbilityInfo> infos;

    public HealingShieldAbilityInfo GetInfo(int level) {
        return infos[level - 1];
    }

    protected override void TryLoadAbilities() {
        base.TryLoadAbilities();
        TryLoadInfoAssets(infos);
    }

    protected override void TryLoadFeatures() {
        // Base runs first so the list starts empty and repeated loads do not stack duplicate
        // features.
        base.TryLoadFeatures();
        LoadDuration();
        LoadCooldown();
        LoadArmor();
        LoadDamageRedirect();
    }

    void LoadDuration() {
        var values = new List<CardFeatureValue>();
        // A list shorter than MaxLevel + 1 throws on the last pass of this and every other loader
        // here.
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

    void LoadArmor() {
        var values = new List<CardFeatureValue>();
        for (int i = 0; i < data.MaxLevel + 1; i++) {
            var valueInfo = new CardFeatureValue {
                value = infos[i].absorbingAmount
            };
            values.Add(valueInfo);
        }

        var valuesInfo = new CardFeatureInfo {
            type = CardFeatureType.Armor,
            values = values
        };
        featureInfos.Add(valuesInfo);
    }

    void LoadDamageRedirect() {
        var values = new List<CardFeatureValue>();
        for (int i = 0; i < data.MaxLevel + 1; i++) {
            var valueInfo = new CardFeatureValue {
                value = infos[i].damageMultiplier * 100f
            };
            values.Add(valueInfo);
        }

        var valuesInfo = new CardFeatureInfo {
            type = CardFeatureType.DamageRedirect,
            values = values
        };
        featureInfos.Add(valuesInfo);
    }

}
