/*
 * Stores an earned amount and its CurrencyGetActivityType together under one index, with read,
 * presence check, add, replace and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws when this is read without the component.
    /// </summary>
    public CurrencyAnalyticsEarnComponent currencyAnalyticsEarn => (CurrencyAnalyticsEarnComponent) GetComponent(MetaComponentsLookup.CurrencyAnalyticsEarn);
    public bool hasCurrencyAnalyticsEarn => HasComponent(MetaComponentsLookup.CurrencyAnalyticsEarn);

    /// <summary>
    /// Both fields are set before attaching because CreateComponent may return a pooled instance
    /// still holding old values; throws if the component is already present.
    /// </summary>
    public void AddCurrencyAnalyticsEarn(int newEarnAmountValue, CurrencyGetActivityType newActivityType) {
        var index = MetaComponentsLookup.CurrencyAnalyticsEarn;
        var component = (CurrencyAnalyticsEarnComponent)CreateComponent(index, typeof(CurrencyAnalyticsEarnComponent));
        component.earnAmountValue = newEarnAmountValue;
        component.activityType = newActivityType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both values must be passed again even if only one changes; the component is added if missing
    /// or swapped if present.
    /// </summary>
    public void ReplaceCurrencyAnalyticsEarn(int newEarnAmountValue, CurrencyGetActivityType newActivityType) {
        var index = MetaComponentsLookup.CurrencyAnalyticsEarn;
                var component = (CurrencyAnalyticsEarnComponent) CreateComponent(index, typeof(CurrencyAnalyticsEarnComponent));
        component.earnAmountValue = newEarnAmountValue;
        component.activityType = newActivityType;
        ReplaceComponent(index, component);
    }

    public void RemoveCurrencyAnalyticsEarn() {
        RemoveComponent(MetaComponentsLookup.CurrencyAnalyticsEarn);
    }
}
