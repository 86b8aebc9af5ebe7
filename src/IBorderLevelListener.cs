using Entitas;

/// <summary>
/// Told when BorderLevel is added to or replaced on the League entity that holds this listener.
/// </summary>
public interface IBorderLevelListener
{
    void OnBorderLevel(LeagueEntity entity, int level);
}
