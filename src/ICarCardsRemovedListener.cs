using Entitas;

/// <summary>
/// Told when CarCards is removed from the Car entity that holds this listener.
/// </summary>
public interface ICarCardsRemovedListener
{
    void OnCarCardsRemoved(CarEntity entity);
}
