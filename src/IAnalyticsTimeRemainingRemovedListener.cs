/*
 * Callback on analytics remaining-time removal, passing only the entity.
 */
using Entitas;

public interface IAnalyticsTimeRemainingRemovedListener
{
    void OnTimeRemainingRemoved(AnalyticsEntity entity);
}
