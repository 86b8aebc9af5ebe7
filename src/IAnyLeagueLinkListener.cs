using Entitas;

/// <summary>
/// Told when the LeagueLink flag is set on any League entity.
/// </summary>
public interface IAnyLeagueLinkListener
{
    void OnAnyLeagueLink(LeagueEntity entity);
}
