using System.Collections.Generic;
using Entitas;

/// <summary>
/// Counts down each delayed analytics event, logs it when its time is up and destroys its entity;
/// the attribution id event, once logged, is remembered so that no later start queues it again.
/// </summary>
public sealed class SendDelayedEventSystem : IExecuteSystem
{
    private readonly IGroup<AnalyticsEntity> delayedEvents;
    private readonly List<AnalyticsEntity> delayedEventsBuffer;
    private readonly ITimeService timeService;
    private readonly PrefsService prefsService;

    public SendDelayedEventSystem(Contexts contexts, Services services)
    {
        delayedEvents = contexts.analytics.GetGroup(AnalyticsMatcher.AllOf(AnalyticsMatcher.DelayedEvent, AnalyticsMatcher.TimeRemaining));
        delayedEventsBuffer = new List<AnalyticsEntity>();
        timeService = services.TimeService;
        prefsService = services.PrefsService;
    }

    public void Execute()
    {
        float deltaTime = timeService.DeltaTime();

        foreach (var entity in delayedEvents.GetEntities(delayedEventsBuffer))
        {
            entity.ReplaceTimeRemaining(entity.timeRemaining.value - deltaTime);
            if (entity.timeRemaining.value > 0)
                continue;

            LLFirebaseManager.LogEvent(entity.delayedEvent.name, null);
            if (entity.delayedEvent.name == FirebaseEventsNames.APPSFLYER_ID_DID_FETCH)
                prefsService.SetBool(CommonPrefsKeys.K_APPSFLYER_ID_EVENT_SENT, true);

            entity.RemoveTimeRemaining();
            entity.isDestroyed = true;
        }
    }
}
