/*
 * Sets the chest image to the icon of the result-screen chest giver's chest type in the current
 * league when listeners are created and that chest entity exists, leaving the sprite unchanged
 * otherwise.
 */
using Entitas;
using UnityEngine;
using UnityEngine.UI;

public class ResultScreenChestBehaviour : MonoBehaviour, IEventListener
{
    [SerializeField]
    private Image chestImage;

    public void CreateListeners(IEntity entity)
    {
        var metaEntity = Contexts.sharedInstance.meta.resultScreenChestEntity;
        if (metaEntity != null)
        {
            var chestType = Data.Chests.GetChestGiverData(metaEntity.resultScreenChest.chestGiverID).ChestTypeByCurrentLeague;
            chestImage.sprite = Data.Chests.GetChestIcon(chestType);
        }
    }

    public void DestroyListeners()
    {
    }
}
