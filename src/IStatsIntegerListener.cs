using Entitas;

/// <summary>
/// Told when Integer is added to or replaced on the Stats entity that holds this listener.
/// </summary>
public interface IStatsIntegerListener
{
    void OnInteger(StatsEntity entity, int value);
}
