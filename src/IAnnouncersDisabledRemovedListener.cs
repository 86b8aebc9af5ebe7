/*
 * Callback on a UaEntity when the announcers-disabled state is removed.
 */
using Entitas;

public interface IAnnouncersDisabledRemovedListener
{
    void OnAnnouncersDisabledRemoved(UaEntity entity);
}
