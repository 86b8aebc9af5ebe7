using Entitas;

/// <summary>
/// Told when Place is added to or replaced on any Car entity.
/// </summary>
public interface ICarAnyPlaceListener
{
    void OnAnyPlace(CarEntity entity, int value);
}
