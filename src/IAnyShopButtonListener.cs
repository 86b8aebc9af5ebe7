using Entitas;

/// <summary>
/// Told when ShopButton is added to or replaced on any Ui entity.
/// </summary>
public interface IAnyShopButtonListener
{
    void OnAnyShopButton(UiEntity entity, ShopButtonData value);
}
