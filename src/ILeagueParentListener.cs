using Entitas;

/// <summary>
/// Told when Parent is added to or replaced on the League entity that holds this listener.
/// </summary>
public interface ILeagueParentListener
{
    void OnParent(LeagueEntity entity, UnityEngine.Transform value, bool worldPositionStays);
}
