using Entitas;

/// <summary>
/// Told when the Finished flag is set on any Car entity.
/// </summary>
public interface ICarAnyFinishedListener
{
    void OnAnyFinished(CarEntity entity);
}
