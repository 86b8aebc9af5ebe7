/*
 * Reactive system on the analytics context that collects entities gaining a FirebaseScreen and
 * passes the screen id and class to LLFirebaseManager.SetCurrentScreen.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Reports each screen shown and destroys its entity.
/// </summary>
public sealed class SendFirebaseScreenSystem : ReactiveSystem<AnalyticsEntity>
{
    public SendFirebaseScreenSystem(Contexts contexts, Services services) : base(contexts.analytics)
    {
    }

    protected override ICollector<AnalyticsEntity> GetTrigger(IContext<AnalyticsEntity> context)
    {
        return context.CreateCollector(AnalyticsMatcher.FirebaseScreen);
    }

    protected override bool Filter(AnalyticsEntity entity)
    {
        // Entities collected but stripped of FirebaseScreen before the run are skipped.
        return entity.hasFirebaseScreen;
    }

    protected override void Execute(List<AnalyticsEntity> entities)
    {
        foreach (var entity in entities)
        {
            LLFirebaseManager.SetCurrentScreen(entity.firebaseScreen.screenId, entity.firebaseScreen.screenClass);
            // The entity carries only one report, so it is flagged Destroyed at once.
            entity.isDestroyed = true;
        }
    }
}
