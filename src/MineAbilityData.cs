/*
 * Holds per-level mine settings and builds Delay, Damage, Slowdown and Cooldown features, appended
 * in that order after the base clears featureInfos. Each feature gets MaxLevel + 1 values read
 * from infos by index, and GetInfo maps a 1-based level to infos[level - 1].
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "mine", menuName = "Data/Cards/Ability/Mine Data")]
public class MineAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<MineAbilityInfo> infos;

    public MineAbilityInfo GetInfo(int level) {
        return infos[level - 1];
    }

    protected override void TryLoadAbilities() {
        base.TryLoadAbilities();
        TryLoadInfoAssets(infos);
    }

    protected override void TryLoadFeatures() {
        base.TryLoadFeatures();
        // This resolves to the override below, so the Delay feature uses per-level data rather
        // than the card's single general delay.
        LoadDelay();
        LoadDamage();
        LoadSlowdown();
        LoadCooldown();
    }

    /// <summary>
    /// Replaces the base version, which repeats General.delay at every level, with each level's
    /// blinkingTime.
    /// </summary>
    protected override void LoadDelay() {
        var values = new List<CardFeatureValue>();
        for (int i = 0; i < data.MaxLevel + 1; i++) {
            var valueInfo = new CardFeatureValue {
                value = infos[i].blinkingTime
            };
            values.Add(valueInfo);
        }

        var valuesInfo = new CardFeatureInfo {
            type = CardFeatureType.Delay,
            values = values
        };
        featureInfos.Add(valuesInfo);
    }

    void LoadDamage() {
        var values = new List<CardFeatureValue>();
        for (int i = 0; i < data.MaxLevel + 1; i++) {
            var valueInfo = new CardFeatureValue {
                value = infos[i].damage
            };
            values.Add(valueInfo);
        }

        var valuesInfo = new CardFeatureInfo {
            type = CardFeatureType.Damage,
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
