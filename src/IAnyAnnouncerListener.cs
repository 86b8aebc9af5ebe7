/*
 * Callback with a UI entity and an AnnouncerType.
 */
using Entitas;

public interface IAnyAnnouncerListener
{
    void OnAnyAnnouncer(UiEntity entity, AnnouncerType type);
}
