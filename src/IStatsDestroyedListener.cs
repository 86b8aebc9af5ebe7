using Entitas;

/// <summary>
/// Told when the Destroyed flag is set on the Stats entity that holds this listener.
/// </summary>
public interface IStatsDestroyedListener
{
    void OnDestroyed(StatsEntity entity);
}
