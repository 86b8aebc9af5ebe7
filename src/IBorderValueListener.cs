using Entitas;

/// <summary>
/// Told when BorderValue is added to or replaced on the League entity that holds this listener.
/// </summary>
public interface IBorderValueListener
{
    void OnBorderValue(LeagueEntity entity, int value);
}
