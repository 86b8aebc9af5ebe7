using Entitas;

/// <summary>
/// Told when CarEmitters is removed from the Car entity that holds this listener.
/// </summary>
public interface ICarEmittersRemovedListener
{
    void OnCarEmittersRemoved(CarEntity entity);
}
