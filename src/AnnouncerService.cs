/*
 * Keeps one announcer on screen at a time. Each new announcer marks every timed announcer for
 * destruction. A shared delay component on the UI context blocks further requests unless the
 * caller asks to ignore it.
 */
using Entitas;
using static Data;

public sealed class AnnouncerService : Service
{
    private readonly UiContext uiContext;
    private readonly IGroup<UiEntity> announcers;

    public AnnouncerService(Contexts contexts) : base(contexts)
    {
        uiContext = contexts.ui;
        announcers = contexts.ui.GetGroup(UiMatcher.AllOf(UiMatcher.Announcer, UiMatcher.TimeRemaining));
    }

    public UiEntity CreateAnnouncer(AnnouncerType type, bool isIgnoreDelayTime)
    {
        // While the delay component exists, a request without the ignore flag returns null and
        // creates nothing.
        if (!isIgnoreDelayTime)
        {
            if (uiContext.hasAnnouncerDelayTime)
                return null;
        }

        foreach (var announcerEntity in announcers)
        {
            announcerEntity.isDestroyed = true;
        }

        var announcer = contexts.ui.CreateEntity();
        announcer.AddAnnouncer(type);
        announcer.AddAsset(Assets.announcerShower);
        announcer.AddTimeRemaining(Announcers.announcers[type].showTime);

        // Refreshing the delay here is what blocks the next non-forced request.
        uiContext.ReplaceAnnouncerDelayTime(Announcers.delayAnnouncers);

        return announcer;
    }
}
