using Entitas;

/// <summary>
/// Told when CarSortingOrder is added to or replaced on the Car entity that holds this listener.
/// </summary>
public interface ICarSortingOrderListener
{
    void OnCarSortingOrder(CarEntity entity, int value);
}
