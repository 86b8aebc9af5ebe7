using Entitas;

/// <summary>
/// Told when Score is added to or replaced on any Pursuit entity.
/// </summary>
public interface IAnyScoreListener
{
    void OnAnyScore(PursuitEntity entity, int value);
}
