using Entitas;

/// <summary>
/// Told when WaveNumber is added to or replaced on any Car entity.
/// </summary>
public interface ICarAnyWaveNumberListener
{
    void OnAnyWaveNumber(CarEntity entity, int value);
}
