/*
 * Drives a card button's scale feedback and its use action. It tracks whether the card can be used
 * now and bounces the button when that turns true, on a successful use, and on a refused press.
 * Outside a tutorial, usability comes from car energy events; during a tutorial, OnAnyTutorial
 * allows only the card named by the current UseCard step. CreateListeners must run before any
 * handler, because it caches the card entity and its data and creates the tween helper.
 */
using Entitas;
using UnityEngine;

public class CardButtonBehaviour : MonoBehaviour, IEventListener, IAnyCarEnergyListener, ICardCooldownRemovedListener,
    IAnyTutorialListener
{
    [Header("Scales")]
    [SerializeField] private ScaleFeedbackData backScaleData;
    [SerializeField] private ScaleFeedbackData abilityActive;
    [SerializeField] private ScaleFeedbackData abilityUse;
    [SerializeField] private ScaleFeedbackData dontUse;
    [SerializeField] private Transform scaleTransform;

    private CardService cardService;

    private CardEntity cardEntity;
    private CarEntity carListener;
    private GameEntity gameListener;

    private CardData data;
    private bool isCanUseAbility;
    /// <summary>
    /// Last usability value that triggered feedback; comparing against it makes the bounce play
    /// only on a false-to-true change, not on every energy tick.
    /// </summary>
    private bool isCanUseAbilityTemp;

    private BounceTweenScale bounceTweenScale;

    private void Awake()
    {
        cardService = Services.sharedInstance.CardService;
    }

    public void CreateListeners(IEntity entity)
    {
        cardEntity = (CardEntity) entity;

        cardEntity.AddCardCooldownRemovedListener(this);

        carListener = Contexts.sharedInstance.car.CreateEntity();
        carListener.AddAnyCarEnergyListener(this);

        gameListener = Contexts.sharedInstance.game.CreateEntity();
        gameListener.AddAnyTutorialListener(this);

        data = Data.Cards.GetCardData(cardEntity.card.type);
        bounceTweenScale = new BounceTweenScale();
    }

    public void DestroyListeners()
    {
        cardEntity.RemoveCardCooldownRemovedListener(this);

        carListener.Destroy();
        gameListener.Destroy();
    }

    public void OnAnyCarEnergy(CarEntity car, float amount)
    {
        // Energy events arrive for all cars; only the car holding this card matters, and cards
        // without an energy cost are ignored.
        if (cardEntity.handler.value != car || cardEntity.hasEnergy == false) return;

        // While a tutorial step is active, usability is decided by OnAnyTutorial instead.
        if (Contexts.sharedInstance.game.hasTutorial && Contexts.sharedInstance.game.tutorial.type !=
            TutorialStepType.None) return;

        // Strictly greater: with energy 3 and cost 3 the card is not yet usable, at 3.5 it is.
        isCanUseAbility = cardEntity.hasCardCooldown == false && amount > cardEntity.energy.value;

        if (isCanUseAbility != isCanUseAbilityTemp)
        {
            if (isCanUseAbility)
            {
                bounceTweenScale.RunBounceScale(scaleTransform, abilityActive, backScaleData);
            }

            isCanUseAbilityTemp = isCanUseAbility;
        }
    }

    public void OnCardCooldownRemoved(CardEntity entity)
    {
        if (isCanUseAbility)
        {
            bounceTweenScale.RunBounceScale(scaleTransform, abilityActive, backScaleData);
        }
    }

    public void OnAnyTutorial(GameEntity entity, TutorialStepType type)
    {
        // Every tutorial event recomputes usability, so any step other than UseCard for this
        // card's type disables it.
        if (type == TutorialStepType.UseCard && entity.tutorialInfo.value.cardType == data.type)
            isCanUseAbility = true;
        else
            isCanUseAbility = false;

        if (isCanUseAbility != isCanUseAbilityTemp)
        {
            if (isCanUseAbility)
            {
                bounceTweenScale.RunBounceScale(scaleTransform, abilityActive, backScaleData);
            }

            isCanUseAbilityTemp = isCanUseAbility;
        }
    }

    public void UseCard()
    {
        // Short-circuit: TryUseCard is called only when the button already counts the card as
        // usable.
        bool isUseCard = isCanUseAbility && cardService.TryUseCard(cardEntity);

        if (isUseCard)
        {
            bounceTweenScale.RunBounceScale(scaleTransform, abilityUse, backScaleData);

            if (Contexts.sharedInstance.game.hasTutorial)
            {
                GameEntity gameEntity = Contexts.sharedInstance.game.tutorialEntity;

                // A successful use during an active tutorial step moves the tutorial on to its
                // next step and info.
                if (gameEntity.tutorial.type != TutorialStepType.None)
                {
                    gameEntity.ReplaceTutorial(Data.Tutorial.NextTutorial);
                    gameEntity.ReplaceTutorialInfo(Data.Tutorial.CurrentTutorialInfo);
                }
            }
        }
        else
            bounceTweenScale.RunBounceScale(scaleTransform, dontUse, backScaleData);
    }
}
