/*
 * Callback on a UaEntity when announcers are disabled; it carries no value.
 */
using Entitas;

public interface IAnnouncersDisabledListener
{
    void OnAnnouncersDisabled(UaEntity entity);
}
