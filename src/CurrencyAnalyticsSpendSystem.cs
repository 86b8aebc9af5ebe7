/*
 * For each meta entity that gets a CurrencyAnalyticsSpend component, sends one
 * SPEND_INGAME_CURRENCY event through the analytics service. The event holds the currency type,
 * the amount, the spend type and the content class and type name.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Reports the coins or gems the player spent, with what they were spent on.
/// </summary>
public sealed class CurrencyAnalyticsSpendSystem : ReactiveSystem<MetaEntity>
{
    private readonly AnalyticsService analyticsService;

    public CurrencyAnalyticsSpendSystem(Contexts contexts, Services services) : base(contexts.meta)
    {
        analyticsService = services.AnalyticsService;
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
    {
        return context.CreateCollector(MetaMatcher.CurrencyAnalyticsSpend);
    }

    protected override bool Filter(MetaEntity entity)
    {
        // Rechecked because the component may have been removed between being collected and
        // Execute.
        return entity.hasCurrencyAnalyticsSpend;
    }

    protected override void Execute(List<MetaEntity> entities)
    {
        foreach (var entity in entities)
        {
            // The currency type comes from the Coins flag on the same entity: Coin when it is set
            // and Gem otherwise. The four other values are passed from the component as they are.
            analyticsService.CreateFirebaseEvent(FirebaseEventsNames.SPEND_INGAME_CURRENCY, new Dictionary<string, object>
            {
                { FirebaseParametersNames.CURRENCY_TYPE, entity.isCoins ? CurrencyType.Coin : CurrencyType.Gem },
                { FirebaseParametersNames.CURRENCY_AMOUNT, entity.currencyAnalyticsSpend.spentAmountValue },
                { FirebaseParametersNames.SPEND_TYPE, entity.currencyAnalyticsSpend.spendType },
                { FirebaseParametersNames.CONTENT_CLASS, entity.currencyAnalyticsSpend.contentClassType },
                { FirebaseParametersNames.CONTENT_TYPE, entity.currencyAnalyticsSpend.contentTypeName }
            });
        }
    }
}
