/*
 * Holds per-level settings for an absorbing shield card and turns them into display features.
 * TryLoadFeatures lets the base clear featureInfos, then appends Duration, Armor and Cooldown
 * entries in that order, each with one value per level read from infos. GetInfo reads the same
 * list with a 1-based level.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "absorbing_shield", menuName = "Data/Cards/Ability/Absorbing Shield Data")]
public class AbsorbingShieldAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<AbsorbingShieldAbilityInfo> infos;

    /// <summary>
    /// Level is 1-based: level 1 returns infos[0], and level 0 or a level past the end of the list
    /// throws.
    /// </summary>
    public AbsorbingShieldAbilityInfo GetInfo(int level) {
        return infos[level - 1];
    }

    protected override void TryLoadAbilities() {
        base.TryLoadAbilities();
        TryLoadInfoAssets(infos);
    }

    protected override void TryLoadFeatures() {
        // The base call must come first because it clears featureInfos; calling it after the
        // loaders would wipe the entries they add.
        base.TryLoadFeatures();
        LoadDuration();
        LoadArmor();
        LoadCooldown();
    }

    void LoadDuration() {
        var values = new List<CardFeatureValue>();
        // The loop runs MaxLevel + 1 times, so infos needs at least MaxLevel + 1 entries; with 3
        // upgrade entries it reads infos[0] through infos[3].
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
