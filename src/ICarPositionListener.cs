using Entitas;

/// <summary>
/// Told when Position is added to or replaced on the Car entity that holds this listener.
/// </summary>
public interface ICarPositionListener
{
    void OnPosition(CarEntity entity, UnityEngine.Vector3 value);
}
