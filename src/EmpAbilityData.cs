/*
 * Holds per-level EMP settings and, after the base clears featureInfos, appends a Range feature
 * built from radius and then a Cooldown feature, each with MaxLevel + 1 values. GetInfo returns
 * the entry for a 1-based level, so level 1 is infos[0].
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "emp", menuName = "Data/Cards/Ability/EMP Data")]
public class EmpAbilityData : CardAbilityData {
    [InlineEditor, SerializeField]
    List<EmpAbilityInfo> infos;

    public EmpAbilityInfo GetInfo(int level) {
        return infos[level - 1];
    }

    protected override void TryLoadAbilities() {
        base.TryLoadAbilities();
        TryLoadInfoAssets(infos);
    }

    protected override void TryLoadFeatures() {
        base.TryLoadFeatures();
        LoadRange();
        LoadCooldown();
    }

    void LoadRange() {
        var values = new List<CardFeatureValue>();
        // The loop reads infos[0] through infos[MaxLevel]; a shorter list throws on the last pass.
        for (int i = 0; i < data.MaxLevel + 1; i++) {
            var valueInfo = new CardFeatureValue {
                value = infos[i].radius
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
