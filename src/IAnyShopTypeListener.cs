using Entitas;

/// <summary>
/// Told when ShopType is added to or replaced on any Ui entity.
/// </summary>
public interface IAnyShopTypeListener
{
    void OnAnyShopType(UiEntity entity, ShopType value);
}
