using Entitas;

/// <summary>
/// Told when the Wave flag is cleared on any Pursuit entity.
/// </summary>
public interface IAnyWaveRemovedListener
{
    void OnAnyWaveRemoved(PursuitEntity entity);
}
