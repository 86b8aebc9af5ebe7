using Entitas;

/// <summary>
/// Told when the Destroyed flag is set on the League entity that holds this listener.
/// </summary>
public interface ILeagueDestroyedListener
{
    void OnDestroyed(LeagueEntity entity);
}
