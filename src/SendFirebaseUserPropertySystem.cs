/*
 * Reactive system on the analytics context that collects entities gaining a FirebaseUserProperty
 * and forwards its name and value to LLFirebaseManager.SetUserProperty.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Sets each analytics user property and destroys its entity.
/// </summary>
public sealed class SendFirebaseUserPropertySystem : ReactiveSystem<AnalyticsEntity>
{
    public SendFirebaseUserPropertySystem(Contexts contexts, Services services) : base(contexts.analytics)
    {
    }

    protected override ICollector<AnalyticsEntity> GetTrigger(IContext<AnalyticsEntity> context)
    {
        return context.CreateCollector(AnalyticsMatcher.FirebaseUserProperty);
    }

    protected override bool Filter(AnalyticsEntity entity)
    {
        // Skips entities that lost the component between collection and this run.
        return entity.hasFirebaseUserProperty;
    }

    protected override void Execute(List<AnalyticsEntity> entities)
    {
        foreach (var entity in entities)
        {
            LLFirebaseManager.SetUserProperty(entity.firebaseUserProperty.name, entity.firebaseUserProperty.value);
            // Flagged Destroyed after the call, so each property entity is handled once per
            // trigger.
            entity.isDestroyed = true;
        }
    }
}
