/*
 * Moves card views under this screen's card layout as card events arrive, through a listener
 * entity created in CreateListeners and destroyed in DestroyListeners.
 */
using Entitas;
using UnityEngine;
using UnityEngine.UI;

public class GameCardDeckBehaviour : MonoBehaviour, IEventListener, ICardAnyCardListener
{
    [SerializeField] private LayoutGroup cardsRoot;

    private UiEntity screenEntity;

    private CardEntity cardListener;

    public void CreateListeners(IEntity entity)
    {
        screenEntity = (UiEntity) entity;

        cardListener = Contexts.sharedInstance.card.CreateEntity();
        cardListener.AddCardAnyCardListener(this);
    }

    public void DestroyListeners()
    {
        cardListener.Destroy();
    }

    public void OnAnyCard(CardEntity card, CardType type)
    {
        // Only cards that already have both a view and a handler are moved; others are skipped.
        if (card.hasView == false || card.hasHandler == false) return;

        card.ReplaceParent(cardsRoot.transform, false);
    }
}
