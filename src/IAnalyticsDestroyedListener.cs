/*
 * Callback that receives an analytics entity when it is destroyed.
 */
using Entitas;

public interface IAnalyticsDestroyedListener
{
    void OnDestroyed(AnalyticsEntity entity);
}
