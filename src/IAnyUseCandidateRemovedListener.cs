using Entitas;

/// <summary>
/// Told when the UseCandidate flag is cleared on any Card entity.
/// </summary>
public interface IAnyUseCandidateRemovedListener
{
    void OnAnyUseCandidateRemoved(CardEntity entity);
}
