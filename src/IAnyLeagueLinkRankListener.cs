using Entitas;

/// <summary>
/// Told when the LeagueLinkRank flag is set on any League entity.
/// </summary>
public interface IAnyLeagueLinkRankListener
{
    void OnAnyLeagueLinkRank(LeagueEntity entity);
}
