using Entitas;

/// <summary>
/// Shared by the entities of the Car, Card, Meta, Shop, Ui contexts. Add throws if the component
/// exists. Replace works either way.
/// </summary>
public interface IUiHandlerEntity
{
    UiHandlerComponent uiHandler { get; }
    bool hasUiHandler { get; }

    void AddUiHandler(UiEntity newHandler);
    void ReplaceUiHandler(UiEntity newHandler);
    void RemoveUiHandler();
}
