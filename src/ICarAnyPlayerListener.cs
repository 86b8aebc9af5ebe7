using Entitas;

/// <summary>
/// Told when the Player flag is set on any Car entity.
/// </summary>
public interface ICarAnyPlayerListener
{
    void OnAnyPlayer(CarEntity entity);
}
