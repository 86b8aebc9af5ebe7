/*
 * Stores one AdsResultComponent.Type value on the entity, read through adsResult and written by
 * add, replace or remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Only valid while hasAdsResult is true; Entitas throws otherwise.
    /// </summary>
    public AdsResultComponent adsResult => (AdsResultComponent) GetComponent(MetaComponentsLookup.AdsResult);
    public bool hasAdsResult => HasComponent(MetaComponentsLookup.AdsResult);

    public void AddAdsResult(AdsResultComponent.Type newValue) {
        var index = MetaComponentsLookup.AdsResult;
        var component = (AdsResultComponent)CreateComponent(index, typeof(AdsResultComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not a result is already attached: a missing component is added, an existing
    /// one is swapped and returned to the pool.
    /// </summary>
    public void ReplaceAdsResult(AdsResultComponent.Type newValue) {
        var index = MetaComponentsLookup.AdsResult;
                var component = (AdsResultComponent) CreateComponent(index, typeof(AdsResultComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAdsResult() {
        RemoveComponent(MetaComponentsLookup.AdsResult);
    }
}
