using Entitas;

/// <summary>
/// Told when the RemoveCandidate flag is set on the Card entity that holds this listener.
/// </summary>
public interface IRemoveCandidateListener
{
    void OnRemoveCandidate(CardEntity entity);
}
