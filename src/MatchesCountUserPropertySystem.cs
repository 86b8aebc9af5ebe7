/*
 * Watches the stats race count and sends each new value to Firebase as a text user property.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Reports the player's count of finished races as the matches count of the user.
/// </summary>
public sealed class MatchesCountUserPropertySystem : ReactiveSystem<StatsEntity>
{
    private readonly AnalyticsService analyticsService;

    public MatchesCountUserPropertySystem(Contexts contexts, Services services) : base(contexts.stats)
    {
        analyticsService = services.AnalyticsService;
    }

    protected override ICollector<StatsEntity> GetTrigger(IContext<StatsEntity> context)
    {
        // Adding or replacing CountRace both trigger the collector, so every new count is sent.
        return context.CreateCollector(StatsMatcher.CountRace);
    }

    protected override bool Filter(StatsEntity entity)
    {
        // An entity whose count was removed before Execute ran is skipped.
        return entity.hasCountRace;
    }

    protected override void Execute(List<StatsEntity> entities)
    {
        foreach (var entity in entities)
        {
            analyticsService.CreateFirebaseUserProperty(FirebaseUserPropertyNames.MATCHES_COUNT, entity.countRace.value.ToString());
        }
    }
}
