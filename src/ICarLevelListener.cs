using Entitas;

/// <summary>
/// Told when Level is added to or replaced on the Car entity that holds this listener.
/// </summary>
public interface ICarLevelListener
{
    void OnLevel(CarEntity entity, int value);
}
