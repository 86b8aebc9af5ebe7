using Entitas;

/// <summary>
/// Told when WaveNumber is added to or replaced on any Pursuit entity.
/// </summary>
public interface IPursuitAnyWaveNumberListener
{
    void OnAnyWaveNumber(PursuitEntity entity, int value);
}
