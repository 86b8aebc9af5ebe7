using Entitas;

/// <summary>
/// Told when Name is added to or replaced on any Car entity.
/// </summary>
public interface ICarAnyNameListener
{
    void OnAnyName(CarEntity entity, string value);
}
