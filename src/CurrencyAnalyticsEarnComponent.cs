using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Meta context.
/// </summary>
[Meta]
public sealed class CurrencyAnalyticsEarnComponent : IComponent
{
    public int earnAmountValue;
    public CurrencyGetActivityType activityType;
}
