using Entitas;

/// <summary>
/// Told when UiHandler is added to or replaced on any Card entity.
/// </summary>
public interface ICardAnyUiHandlerListener
{
    void OnAnyUiHandler(CardEntity entity, UiEntity handler);
}
