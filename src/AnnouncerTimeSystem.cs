using Entitas;

/// <summary>
/// Runs the shown announcers' time and the delay between announcers down each frame: an announcer
/// closes when its show time is up, and the delay ends at zero.
/// </summary>
public sealed class AnnouncerTimeSystem : IExecuteSystem
{
    private readonly UiContext uiContext;
    private readonly IGroup<UiEntity> announcers;
    private readonly ITimeService timeService;

    public AnnouncerTimeSystem(Contexts contexts, Services services)
    {
        uiContext = contexts.ui;
        announcers = contexts.ui.GetGroup(UiMatcher.AllOf(UiMatcher.Announcer, UiMatcher.TimeRemaining));
        timeService = services.TimeService;
    }

    public void Execute()
    {
        var deltaTime = timeService.DeltaTime();
        foreach (var announcer in announcers.GetEntities())
        {
            announcer.ReplaceTimeRemaining(announcer.timeRemaining.value - deltaTime);
            if (announcer.timeRemaining.value <= 0f)
                announcer.isDestroyed = true;
        }

        if (!uiContext.hasAnnouncerDelayTime)
            return;

        uiContext.ReplaceAnnouncerDelayTime(uiContext.announcerDelayTime.value - deltaTime);
        if (uiContext.announcerDelayTime.value <= 0f)
            uiContext.RemoveAnnouncerDelayTime();
    }
}
