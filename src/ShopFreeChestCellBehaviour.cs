using Entitas;
using UnityEngine;

/// <summary>
/// The shop's free chest cell: a tap opens the free chest and starts the cell's timer.
/// </summary>
public sealed class ShopFreeChestCellBehaviour : MonoBehaviour, IEventListener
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
    /// Gives nothing while the cell's timer runs; the opened chest's content is shown and the
    /// game comes back to the shop.
    /// </summary>
    public void GetFreeItem()
    {
        if (shopEntity.hasTimeRemaining) return;

        var data = (ShopFreeChestData) shopEntity.shopItemData.value;
        shopEntity.ReplaceTimeRemaining(data.cooldown);
        shopEntity.isFreeItemGet = true;

        Services.sharedInstance.ChestsService.OpenChest(data.chestGiverID, Services.sharedInstance.RankService.GetCurrentLeague(), null, GameState.Shop);
    }
}
