using Entitas;
using UnityEngine;

/// <summary>
/// Button targets of a hangar card: select it, mark it to be put into the selected slot, and
/// upgrade it with the copies collected.
/// </summary>
public class HangarCardButtonBehaviour : MonoBehaviour, IEventListener
{
    private CardEntity cardEntity;

    public void CreateListeners(IEntity entity)
    {
        cardEntity = (CardEntity)entity;
    }

    public void DestroyListeners()
    {
    }

    public void Select()
    {
        cardEntity.isSelected = true;
    }

    public void Use()
    {
        cardEntity.isUseCandidate = true;
    }

    public void Upgrade()
    {
        CardData cardData = Data.Cards.GetCardData(cardEntity.card.type);

        // The card shows the level and copies that the upgrade saved.
        cardData.TryUpgrade(() =>
        {
            cardEntity.ReplaceLevel(cardData.Level);
            cardEntity.ReplaceQuantity(cardData.Quantity, cardData.LevelQuantity);
        });
    }
}
