using Entitas;

/// <summary>
/// Told when the Active flag is set on the Car entity that holds this listener.
/// </summary>
public interface ICarActiveListener
{
    void OnActive(CarEntity entity);
}
