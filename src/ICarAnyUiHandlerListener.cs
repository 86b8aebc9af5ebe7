using Entitas;

/// <summary>
/// Told when UiHandler is added to or replaced on any Car entity.
/// </summary>
public interface ICarAnyUiHandlerListener
{
    void OnAnyUiHandler(CarEntity entity, UiEntity handler);
}
