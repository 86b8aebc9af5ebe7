/*
 * Callback with an analytics entity and its remaining time as a float.
 */
using Entitas;

public interface IAnalyticsTimeRemainingListener
{
    void OnTimeRemaining(AnalyticsEntity entity, float value);
}
