using Entitas;

/// <summary>
/// Told when the Wave flag is set on any Pursuit entity.
/// </summary>
public interface IAnyWaveListener
{
    void OnAnyWave(PursuitEntity entity);
}
