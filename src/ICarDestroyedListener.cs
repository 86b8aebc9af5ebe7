using Entitas;

/// <summary>
/// Told when the Destroyed flag is set on the Car entity that holds this listener.
/// </summary>
public interface ICarDestroyedListener
{
    void OnDestroyed(CarEntity entity);
}
