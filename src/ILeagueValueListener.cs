using Entitas;

/// <summary>
/// Told when LeagueValue is added to or replaced on the League entity that holds this listener.
/// </summary>
public interface ILeagueValueListener
{
    void OnLeagueValue(LeagueEntity entity, int actual, int range);
}
