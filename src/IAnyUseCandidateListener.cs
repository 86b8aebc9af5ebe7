using Entitas;

/// <summary>
/// Told when the UseCandidate flag is set on any Card entity.
/// </summary>
public interface IAnyUseCandidateListener
{
    void OnAnyUseCandidate(CardEntity entity);
}
