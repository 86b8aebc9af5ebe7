using Entitas;

/// <summary>
/// Shared by the entities of the Car, Pursuit contexts. Add throws if the component exists. Replace
/// works either way.
/// </summary>
public interface IWaveNumberEntity
{
    WaveNumberComponent waveNumber { get; }
    bool hasWaveNumber { get; }

    void AddWaveNumber(int newValue);
    void ReplaceWaveNumber(int newValue);
    void RemoveWaveNumber();
}
