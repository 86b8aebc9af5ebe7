using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Meta context.
/// </summary>
[Meta]
public sealed class CurrencyAnalyticsSpendComponent : IComponent
{
    public int spentAmountValue;
    public ContentClassType contentClassType;
    public string contentTypeName;
    public CurrencySpendType spendType;
}
