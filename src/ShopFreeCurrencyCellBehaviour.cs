using Entitas;
using UnityEngine;

/// <summary>
/// The shop's free coins or gems cell: a tap takes the free currency and starts the cell's timer.
/// </summary>
public sealed class ShopFreeCurrencyCellBehaviour : MonoBehaviour, IEventListener
{
    private ShopEntity shopEntity;

    public void CreateListeners(IEntity entity)
    {
        shopEntity = (ShopEntity) entity;
    }

    public void DestroyListeners()
    {
    }

    /// <summary>
    /// Gives nothing while the cell's timer runs.
    /// </summary>
    public void GetFreeItem()
    {
        if (shopEntity.hasTimeRemaining) return;

        var data = (ShopFreeCurrencyData) shopEntity.shopItemData.value;
        MetaEntity currencyEntity = data.currencyType == CurrencyType.Coin
            ? Contexts.sharedInstance.meta.coinsEntity
            : Contexts.sharedInstance.meta.gemsEntity;
        currencyEntity.ReplaceInteger(currencyEntity.integer.value + data.currencyAmount);

        // The timer and the flag together let FreeItemsPersistSystem save the moment the cell opens
        // again.
        shopEntity.ReplaceTimeRemaining(data.cooldown);
        shopEntity.isFreeItemGet = true;
    }
}
