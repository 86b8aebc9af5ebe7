using Entitas;

/// <summary>
/// Told when UiHandler is added to or replaced on any Shop entity.
/// </summary>
public interface IShopAnyUiHandlerListener
{
    void OnAnyUiHandler(ShopEntity entity, UiEntity handler);
}
