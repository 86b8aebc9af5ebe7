/*
 * Reactive system on the analytics context: the collector picks up entities gaining a
 * FirebaseEvent, Filter skips any whose component was removed before Execute, and Execute hands
 * name and parameters to LLFirebaseManager.LogEvent.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Logs each analytics event with its parameters and destroys its entity.
/// </summary>
public sealed class SendFirebaseEventSystem : ReactiveSystem<AnalyticsEntity>
{
    public SendFirebaseEventSystem(Contexts contexts, Services services) : base(contexts.analytics)
    {
    }

    protected override ICollector<AnalyticsEntity> GetTrigger(IContext<AnalyticsEntity> context)
    {
        return context.CreateCollector(AnalyticsMatcher.FirebaseEvent);
    }

    protected override bool Filter(AnalyticsEntity entity)
    {
        return entity.hasFirebaseEvent;
    }

    protected override void Execute(List<AnalyticsEntity> entities)
    {
        foreach (var entity in entities)
        {
            LLFirebaseManager.LogEvent(entity.firebaseEvent.name, entity.firebaseEvent.parameters);
            // Each event entity is flagged Destroyed right after logging, not reused.
            entity.isDestroyed = true;
        }
    }
}
