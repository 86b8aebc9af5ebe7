/*
 * Greys out a card's images and shows its cooldown fill. The image turns grey while the card cools
 * down or the car lacks energy, and during a tutorial it stays grey unless the step asks for this
 * card. CreateListeners gives the card its own material copy and forces it to the non-grey value.
 * It then replays the current energy, tutorial and cooldown state, so the view is right before any
 * event arrives.
 */
using DG.Tweening;
using Entitas;
using UnityEngine;
using UnityEngine.UI;
using Sirenix.OdinInspector;

public class CardCooldownBehaviour : MonoBehaviour, IEventListener, IAnyCarEnergyListener, ICardCooldownListener,
    ICardCooldownRemovedListener, IAnyTutorialListener
{
    private const string GRAYSCALE_RATIO_PROPERTY = "_EffectAmount";

    [SerializeField] private Image cooldownFill;

    [BoxGroup("Grayscale")] [SerializeField] private Material grayscaleMaterial;
    [BoxGroup("Grayscale")] [SerializeField] [Range(0f, 1f)]private float grayscaleDuration;
    [BoxGroup("Grayscale")] [SerializeField] private Image[] grayscaledObjects;

    private CardEntity cardEntity;
    private CarEntity carListener;
    private GameEntity gameListener;

    private CardData data;

    private bool isGrayscale;

    private Material material;
    private Tweener grayscaleTweener;
    /// <summary>
    /// The setter reacts only to real changes. It tweens the material's effect amount to 1 or 0 and
    /// kills any running tween, so a new direction takes over mid-fade.
    /// </summary>
    private bool IsGrayscale
    {
        set
        {
            if (isGrayscale != value)
            {
                isGrayscale = value;

                if (material.HasProperty(GRAYSCALE_RATIO_PROPERTY))
                {
                    grayscaleTweener.Kill();

                    // Starting from the material's current value lets an interrupted fade carry on
                    // smoothly instead of jumping.
                    float grayscaleRatio = material.GetFloat(GRAYSCALE_RATIO_PROPERTY);
                    grayscaleTweener = DOTween.To(() => grayscaleRatio, x => grayscaleRatio = x, isGrayscale ? 1 : 0,
                            grayscaleDuration)
                        .OnUpdate(() => { material.SetFloat(GRAYSCALE_RATIO_PROPERTY, grayscaleRatio); });
                }
            }
        }
    }

    public void CreateListeners(IEntity entity)
    {
        cardEntity = (CardEntity) entity;

        cardEntity.AddCardCooldownListener(this);
        cardEntity.AddCardCooldownRemovedListener(this);

        carListener = Contexts.sharedInstance.car.CreateEntity();
        carListener.AddAnyCarEnergyListener(this);

        gameListener = Contexts.sharedInstance.game.CreateEntity();
        gameListener.AddAnyTutorialListener(this);

        data = Data.Cards.GetCardData(cardEntity.card.type);

        // A per-card copy keeps one card's grey level from changing other images that share the
        // asset.
        material = Instantiate(grayscaleMaterial);
        foreach (var graphic in grayscaledObjects)
        {
            graphic.material = material;
        }

        // The field starts false, so setting false alone would be ignored; going through true
        // forces a tween back toward zero.
        IsGrayscale = true;
        IsGrayscale = false;

        if (cardEntity.handler.value.hasCarEnergy)
        {
            OnAnyCarEnergy(cardEntity.handler.value, cardEntity.handler.value.carEnergy.amount);
        }

        {
            GameEntity gameEntity = Contexts.sharedInstance.game.tutorialEntity;
            if (gameEntity != null)
            {
                OnAnyTutorial(gameEntity, gameEntity.tutorial.type);
            }
        }

        // Hides the fill during setup; the next cooldown event turns it back on.
        OnCardCooldownRemoved(cardEntity);
    }

    public void DestroyListeners()
    {
        cardEntity.RemoveCardCooldownListener(this);
        cardEntity.RemoveCardCooldownRemovedListener(this);

        carListener.Destroy();
        gameListener.Destroy();
    }

    public void OnAnyCarEnergy(CarEntity car, float amount)
    {
        if (cardEntity.handler.value != car || cardEntity.hasEnergy == false) return;

        if (Contexts.sharedInstance.game.hasTutorial && Contexts.sharedInstance.game.tutorial.type !=
            TutorialStepType.None) return;

        // With amount 2 and cost 3 the image turns grey; at amount 3 it does not.
        IsGrayscale = cardEntity.hasCardCooldown || amount < cardEntity.energy.value;
    }

    public void OnCardCooldown(CardEntity card, float time)
    {
        IsGrayscale = true;

        cooldownFill.enabled = true;
        // Fill is time over the cooldown maximum, e.g. time 1.5 with max 6 gives 0.25.
        cooldownFill.fillAmount = time / card.cardCooldownMax.value;
    }

    public void OnCardCooldownRemoved(CardEntity card)
    {
        cooldownFill.enabled = false;
    }

    public void OnAnyTutorial(GameEntity entity, TutorialStepType type)
    {
        if (type == TutorialStepType.UseCard && entity.tutorialInfo.value.cardType == data.type)
            IsGrayscale = false;
        else
            IsGrayscale = true;
    }
}
