/*
 * For each meta entity that gets a CurrencyAnalyticsEarn component, sends one EARN_INGAME_CURRENCY
 * event through the analytics service, with the currency type, amount and activity type.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Reports the coins or gems the player earned, with the activity they were earned by.
/// </summary>
public sealed class CurrencyAnalyticsEarnSystem : ReactiveSystem<MetaEntity>
{
    private readonly AnalyticsService analyticsService;

    public CurrencyAnalyticsEarnSystem(Contexts contexts, Services services) : base(contexts.meta)
    {
        analyticsService = services.AnalyticsService;
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
    {
        return context.CreateCollector(MetaMatcher.CurrencyAnalyticsEarn);
    }

    protected override bool Filter(MetaEntity entity)
    {
        // Rechecked because the component may have been removed between being collected and
        // Execute.
        return entity.hasCurrencyAnalyticsEarn;
    }

    protected override void Execute(List<MetaEntity> entities)
    {
        foreach (var entity in entities)
        {
            // The currency type comes from the Coins flag on the same entity: Coin when it is set
            // and Gem otherwise, so an entity without the flag is reported as gems.
            analyticsService.CreateFirebaseEvent(FirebaseEventsNames.EARN_INGAME_CURRENCY, new Dictionary<string, object>
            {
                { FirebaseParametersNames.CURRENCY_TYPE, entity.isCoins ? CurrencyType.Coin : CurrencyType.Gem },
                { FirebaseParametersNames.CURRENCY_AMOUNT, entity.currencyAnalyticsEarn.earnAmountValue },
                { FirebaseParametersNames.ACTIVITY_TYPE, entity.currencyAnalyticsEarn.activityType }
            });
        }
    }
}
