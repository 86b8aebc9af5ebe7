/*
 * Reactive system on the analytics context: its collector gathers entities that gain an
 * AppsflyerEvent, Filter drops those that lost it before the run, and Execute forwards each name
 * and value to LLAppsflyerManager.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Tracks each attribution event with its value and destroys its entity.
/// </summary>
public sealed class SendAppsflyerEventSystem : ReactiveSystem<AnalyticsEntity>
{
    public SendAppsflyerEventSystem(Contexts contexts, Services services) : base(contexts.analytics)
    {
    }

    protected override ICollector<AnalyticsEntity> GetTrigger(IContext<AnalyticsEntity> context)
    {
        return context.CreateCollector(AnalyticsMatcher.AppsflyerEvent);
    }

    protected override bool Filter(AnalyticsEntity entity)
    {
        return entity.hasAppsflyerEvent;
    }

    protected override void Execute(List<AnalyticsEntity> entities)
    {
        foreach (var entity in entities)
        {
            LLAppsflyerManager.TrackEvent(entity.appsflyerEvent.name, entity.appsflyerEvent.value);
            // Flagging Destroyed ends each event entity after a single send.
            entity.isDestroyed = true;
        }
    }
}
