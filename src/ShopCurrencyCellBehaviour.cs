using Entitas;
using TMPro;
using UnityEngine;

/// <summary>
/// A currency pack cell of the shop: shows the store's price and asks to buy the pack on a tap.
/// </summary>
public sealed class ShopCurrencyCellBehaviour : MonoBehaviour, IEventListener, IShopPriceListener
{
    [SerializeField] private TextMeshProUGUI priceLabel;

    private ShopEntity shopEntity;

    public void CreateListeners(IEntity entity)
    {
        shopEntity = (ShopEntity) entity;
        shopEntity.AddShopPriceListener(this);

        // A price the store gave before the view was made is shown at once.
        if (shopEntity.hasShopPrice)
            OnShopPrice(shopEntity, shopEntity.shopPrice.value);
    }

    public void DestroyListeners()
    {
        shopEntity.RemoveShopPriceListener(this);
    }

    public void OnShopPrice(ShopEntity entity, string value)
    {
        priceLabel.text = value;
    }

    public void Purchase()
    {
        shopEntity.isPurchaseRequested = true;
    }
}
