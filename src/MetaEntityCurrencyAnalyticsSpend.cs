/*
 * Stores a spent amount, a ContentClassType, a content type name and a CurrencySpendType together
 * under one index, with read, presence check, add, replace and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if this is read while the component is absent.
    /// </summary>
    public CurrencyAnalyticsSpendComponent currencyAnalyticsSpend => (CurrencyAnalyticsSpendComponent) GetComponent(MetaComponentsLookup.CurrencyAnalyticsSpend);
    public bool hasCurrencyAnalyticsSpend => HasComponent(MetaComponentsLookup.CurrencyAnalyticsSpend);

    /// <summary>
    /// All four fields are written before attaching, since a pooled instance may still hold values
    /// from earlier use; throws if the component already exists.
    /// </summary>
    public void AddCurrencyAnalyticsSpend(int newSpentAmountValue, ContentClassType newContentClassType, string newContentTypeName, CurrencySpendType newSpendType) {
        var index = MetaComponentsLookup.CurrencyAnalyticsSpend;
        var component = (CurrencyAnalyticsSpendComponent)CreateComponent(index, typeof(CurrencyAnalyticsSpendComponent));
        component.spentAmountValue = newSpentAmountValue;
        component.contentClassType = newContentClassType;
        component.contentTypeName = newContentTypeName;
        component.spendType = newSpendType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every field must be supplied again even when only one changes, for example a new amount with
    /// the same type and name; the component is added if missing or swapped if present.
    /// </summary>
    public void ReplaceCurrencyAnalyticsSpend(int newSpentAmountValue, ContentClassType newContentClassType, string newContentTypeName, CurrencySpendType newSpendType) {
        var index = MetaComponentsLookup.CurrencyAnalyticsSpend;
                var component = (CurrencyAnalyticsSpendComponent) CreateComponent(index, typeof(CurrencyAnalyticsSpendComponent));
        component.spentAmountValue = newSpentAmountValue;
        component.contentClassType = newContentClassType;
        component.contentTypeName = newContentTypeName;
        component.spendType = newSpendType;
        ReplaceComponent(index, component);
    }

    public void RemoveCurrencyAnalyticsSpend() {
        RemoveComponent(MetaComponentsLookup.CurrencyAnalyticsSpend);
    }
}
