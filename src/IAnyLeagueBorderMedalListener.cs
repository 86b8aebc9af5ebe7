using Entitas;

/// <summary>
/// Told when LeagueBorderMedal is added to or replaced on any League entity.
/// </summary>
public interface IAnyLeagueBorderMedalListener
{
    void OnAnyLeagueBorderMedal(LeagueEntity entity, LeagueEntity handler);
}
