using Entitas;

/// <summary>
/// Told when the RemoveCandidate flag is cleared on the Card entity that holds this listener.
/// </summary>
public interface IRemoveCandidateRemovedListener
{
    void OnRemoveCandidateRemoved(CardEntity entity);
}
