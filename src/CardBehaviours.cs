/*
 * Card UI pieces that each bind to one card entity and redraw a single visual when that entity's
 * matching component changes. The owner calls CreateListeners with the entity, which caches it and
 * registers the piece as a listener. DestroyListeners unregisters through that cached entity, so
 * it must come after CreateListeners. Listeners of the Any kind are told about every card, so
 * their handlers first check that the event is for the cached entity. Only the new-notification
 * and unavailable pieces push a state at registration; the rest wait for the next event.
 */
using DG.Tweening;
using Entitas;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CardEnergyBehaviour : MonoBehaviour, IEventListener, IEnergyListener
{
    [SerializeField]
    private TextMeshProUGUI energyCost;

    protected CardEntity cardEntity;

    public virtual void CreateListeners(IEntity entity)
    {
        cardEntity = (CardEntity)entity;
        cardEntity.AddEnergyListener(this);
    }

    public void DestroyListeners()
    {
        cardEntity.RemoveEnergyListener(this, true);
    }

    public void OnEnergy(CardEntity entity, float value)
    {
        // float.ToString uses the current culture, so a cost of 2.5 can show as "2,5" on some
        // locales, while a whole cost such as 3 shows as "3".
        energyCost.text = value.ToString();
    }
}

public class CardIconBehaviour : MonoBehaviour, IEventListener, ICardAnyCardListener
{
    [SerializeField]
    private Image icon;

    protected CardEntity cardEntity;

    public virtual void CreateListeners(IEntity entity)
    {
        cardEntity = (CardEntity)entity;
        cardEntity.AddCardAnyCardListener(this);
    }

    public void DestroyListeners()
    {
        cardEntity.RemoveCardAnyCardListener(this, true);
    }

    public void OnAnyCard(CardEntity entity, CardType type)
    {
        // Skips events for other cards and for the None type, so GetCardData is never called with
        // None.
        if (!ReferenceEquals(cardEntity, entity) || type == CardType.None)
        {
            return;
        }

        CardData data = Data.Cards.GetCardData(type);
        icon.sprite = data.Visual.icon;
    }
}

public class CardLevelBehaviour : MonoBehaviour, IEventListener, ICardLevelListener
{
    [SerializeField]
    private TextMeshProUGUI cardLevel;

    protected CardEntity cardEntity;

    public virtual void CreateListeners(IEntity entity)
    {
        cardEntity = (CardEntity)entity;
        cardEntity.AddCardLevelListener(this);
    }

    public void DestroyListeners()
    {
        cardEntity.RemoveCardLevelListener(this, true);
    }

    public void OnLevel(CardEntity entity, int level)
    {
        cardLevel.text = $"lvl {level}";
    }
}

public class CardLockNumberBehaviour : MonoBehaviour, IEventListener, ILockNumberListener
{
    [SerializeField]
    private TextMeshProUGUI lockNumber;

    protected CardEntity cardEntity;

    public virtual void CreateListeners(IEntity entity)
    {
        cardEntity = (CardEntity)entity;
        cardEntity.AddLockNumberListener(this);
    }

    public void DestroyListeners()
    {
        cardEntity.RemoveLockNumberListener(this, true);
    }

    public void OnLockNumber(CardEntity entity, int value)
    {
        // Shows the lock number with the same "lvl" prefix as the card level, so 4 becomes "lvl
        // 4".
        lockNumber.text = $"lvl {value}";
    }
}

public class CardNameBehaviour : MonoBehaviour, IEventListener, ICardAnyCardListener
{
    [SerializeField]
    private TextMeshProUGUI cardName;

    protected CardEntity cardEntity;

    public virtual void CreateListeners(IEntity entity)
    {
        cardEntity = (CardEntity)entity;
        cardEntity.AddCardAnyCardListener(this);
    }

    public void DestroyListeners()
    {
        cardEntity.RemoveCardAnyCardListener(this, true);
    }

    public void OnAnyCard(CardEntity entity, CardType type)
    {
        if (!ReferenceEquals(cardEntity, entity) || type == CardType.None)
        {
            return;
        }
        
        CardData data = Data.Cards.GetCardData(type);
        cardName.text = data.name;
    }
}

public class CardNewNotificationBehaviour : MonoBehaviour, IEventListener, ICardNewListener, ICardNewRemovedListener
{
    [SerializeField]
    private GameObject newAlert;

    protected CardEntity cardEntity;

    public void CreateListeners(IEntity entity)
    {
        cardEntity = (CardEntity)entity;
        cardEntity.AddCardNewListener(this);
        cardEntity.AddCardNewRemovedListener(this);

        // Syncs the alert with the current flag at once, because the New and NewRemoved events
        // only report later changes.
        if (cardEntity.isNew)
        {
            OnNew(cardEntity);
        }
        else
        {
            OnNewRemoved(cardEntity);
        }
    }

    public void DestroyListeners()
    {
        cardEntity.RemoveCardNewListener(this, true);
        cardEntity.RemoveCardNewRemovedListener(this, true);
    }

    public void OnNew(CardEntity entity)
    {
        newAlert.SetActive(true);
    }

    public void OnNewRemoved(CardEntity entity)
    {
        newAlert.SetActive(false);
    }

    public void RemoveNewNotification()
    {
        // The guard makes repeated calls do nothing once the card is no longer new.
        if (cardEntity.isNew)
        {
            // The flag is cleared on the card data looked up by type as well as on the entity, and
            // the entity is marked for a game notification update. Clearing isNew comes last, and
            // it is the change the NewRemoved listener reacts to by hiding the alert.
            Data.Cards.GetCardData(cardEntity.card.type).IsNew = false;
            cardEntity.isGameNotificationUpdate = true;
            cardEntity.isNew = false;
        }
    }
}

public class CardRarityBehaviour : MonoBehaviour, IEventListener, ICardAnyCardListener
{
    [SerializeField]
    private TextMeshProUGUI label;

    protected CardEntity cardEntity;

    public virtual void CreateListeners(IEntity entity)
    {
        cardEntity = (CardEntity)entity;
        cardEntity.AddCardAnyCardListener(this);
    }

    public void DestroyListeners()
    {
        cardEntity.RemoveCardAnyCardListener(this, true);
    }

    public void OnAnyCard(CardEntity entity, CardType type)
    {
        if (!ReferenceEquals(cardEntity, entity) || type == CardType.None)
        {
            return;
        }
        
        CardData data = Data.Cards.GetCardData(type);
        label.text = data.Rarity.name;
        // Text and colour both come from the card's rarity; the colour is the top colour of its
        // gradient.
        label.color = data.Rarity.gradientColorTop;
    }
}

public class CardUnavailableBehaviour : MonoBehaviour, IEventListener, IAnyUnavailableListener, IAnyUnavailableRemovedListener
{
    [SerializeField]
    private Image[] grayscaledObjects;

    [SerializeField]
    private Material grayscaleMaterial;

    private CardEntity cardEntity;
    private Material material;

    public void CreateListeners(IEntity entity)
    {
        cardEntity = (CardEntity)entity;
        cardEntity.AddAnyUnavailableListener(this);
        cardEntity.AddAnyUnavailableRemovedListener(this);
        // Starts the card in colour by clearing the materials, whatever its current unavailable
        // state; only a later Unavailable event turns it gray.
        OnAnyUnavailableRemoved(cardEntity);
    }

    public void DestroyListeners()
    {
        cardEntity.RemoveAnyUnavailableListener(this, true);
        cardEntity.RemoveAnyUnavailableRemovedListener(this, true);
    }

    public void OnAnyUnavailable(CardEntity entity)
    {
        if (!entity.Equals(cardEntity))
        {
            return;
        }

        foreach (Image grayscaledObject in grayscaledObjects)
        {
            // Every listed image gets the same shared grayscale material.
            grayscaledObject.material = grayscaleMaterial;
        }
    }

    public void OnAnyUnavailableRemoved(CardEntity entity)
    {
        if (!entity.Equals(cardEntity))
        {
            return;
        }

        foreach (Image grayscaledObject in grayscaledObjects)
        {
            // A null material makes each Image fall back to Unity's default UI material.
            grayscaledObject.material = null;
        }
    }
}
