using Entitas;

/// <summary>
/// Told when UiHandler is added to or replaced on any Ui entity.
/// </summary>
public interface IUiAnyUiHandlerListener
{
    void OnAnyUiHandler(UiEntity entity, UiEntity handler);
}
