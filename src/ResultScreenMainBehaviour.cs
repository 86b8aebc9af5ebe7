/*
 * Runs the result screen's intro animation. On enable it hides the panels, then waits for the
 * player's finish entity, one with race result, player and place, either found at once or caught
 * by a one-shot group handler. Once found, a DOTween sequence scales in the left panel and raises
 * OnLeftPanelScaleEnd for LeaderboardStateBehaviour, then either slides in the right chest panel
 * or fades in the tap-to-continue label. A first place also spawns confetti explosions, and
 * OnDisable kills any running sequence and returns the vfx to the pool.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(LeaderboardStateBehaviour))]
public class ResultScreenMainBehaviour : MonoBehaviour
{
    private const float DYNAMICS_DELAY = 0.5f;

    public event Action OnLeftPanelScaleEnd;

    [Space]
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private Button tapToContinueButton;
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private TextMeshProUGUI tapToContinueLabel;

    [Space]
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private TextMeshProUGUI rewardCoinsLabel;

    [Space]
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private RectTransform rightPanelTweenRoot;
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private RectTransform leftPanelRoot;
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private LayoutElement centerToLeftGap;
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private LayoutElement rightPanelLayoutElement;

    [Space]
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private Image colorFadeImage;
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private Image blurImage;

    [Space]
    [Sirenix.OdinInspector.ListDrawerSettings(DraggableItems = false, Expanded = true)]
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private VfxPathWithRoot[] confettiExplosions;

    /// <summary>
    /// Interval before the sequence starts, passed to RunDynamics.
    /// </summary>
    [SerializeField]
    private float delayBeforeDeath;

    private GameContext             gameContext;
    private CurrencyService         currencyService;
    private Sequence                dynamicsSequence;
    /// <summary>
    /// Matches entities that have race result, player and place together; its count decides whether
    /// the intro can start on enable.
    /// </summary>
    private IGroup<GameEntity>      playerFinishDataGroup;
    private List<GameObject>        vfxs;
    private VibrationService        vibrationService;

    private void Awake()
    {
        gameContext = Contexts.sharedInstance.game;
        currencyService = Services.sharedInstance.CurrencyService;
        playerFinishDataGroup = Contexts.sharedInstance.game.GetGroup(GameMatcher.AllOf(GameMatcher.RaceResult, GameMatcher.Player, GameMatcher.Place));
        vfxs = new List<GameObject>();
        vibrationService = Services.sharedInstance.VibrationService;
    }

    private void OnEnable()
    {
        SetInitialState();

        if (playerFinishDataGroup.count > 0)
        {
            RunDynamics(delayBeforeDeath);

            // GetSingleEntity expects exactly one matching player entity.
            var playerFinishDataEntity = playerFinishDataGroup.GetSingleEntity();
            if (playerFinishDataEntity.place.value == 1)
            {
                foreach(var vfxPath in confettiExplosions)
                {
                    vfxs.Add(AssetPaths.CreatePooledGameObject(vfxPath.path, vfxPath.root));
                }
            }
        }
        else
        {
            // The player has no result yet, so the intro waits for the first matching entity;
            // OnDisable unsubscribes in either case.
            playerFinishDataGroup.OnEntityAdded += PlayerFinishDataGroup_OnEntityAdded;
        }

        tapToContinueButton.onClick.AddListener(TapToContinueButton_OnClick);
    }

    private void OnDisable()
    {
        tapToContinueButton.onClick.RemoveListener(TapToContinueButton_OnClick);

        playerFinishDataGroup.OnEntityAdded -= PlayerFinishDataGroup_OnEntityAdded;

        if (dynamicsSequence != null)
        {
            dynamicsSequence.Kill();
            dynamicsSequence = null;
        }

        foreach(var vfx in vfxs)
        {
            ObjectPoolHelper.ReturnToPool(vfx);
        }
        vfxs.Clear();
    }

    private void SetInitialState()
    {
        // A gap as wide as the right panel keeps the left panel centred while the right panel is
        // off screen.
        centerToLeftGap.preferredWidth  = rightPanelLayoutElement.preferredWidth;

        leftPanelRoot.localScale        = Vector3.zero;

        tapToContinueButton.gameObject.SetActive(false);

        // Anchors from 1 to 2 place the right panel one full parent width to the right, outside
        // the view.
        rightPanelTweenRoot.anchorMin = new Vector2(1f, 0f);
        rightPanelTweenRoot.anchorMax = new Vector2(2f, 1f);

        colorFadeImage.gameObject.SetActive(false);
        blurImage.gameObject.SetActive(false);
    }

    private void RunDynamics(float delay)
    {
        // Uses a wider matcher (place and player, without race result) than the group and expects
        // exactly one such entity.
        PlaceComponent playerPlace = Contexts.sharedInstance.game.GetGroup(GameMatcher.AllOf(GameMatcher.Place, GameMatcher.Player)).GetSingleEntity().place;
        rewardCoinsLabel.text = string.Format("TOTAL REWARD  +{0}", currencyService.GetCoinsForPlace(playerPlace.value, gameContext.gameMode.value));

        var isChestAvailable = Contexts.sharedInstance.meta.hasResultScreenChest;
        // With a chest the label starts opaque but its button stays hidden; without one the label
        // starts transparent and fades in after the button appears.
        tapToContinueLabel.alpha = isChestAvailable ? 1f : 0f;

        dynamicsSequence = DOTween.Sequence();
        // With delayBeforeDeath of 1, the left panel finishes scaling at 1.6 seconds, and with a
        // chest the right panel is in place at 3.2 seconds.
        dynamicsSequence
            .AppendInterval(delay)
            .AppendCallback(() =>
            {
                colorFadeImage.gameObject.SetActive(true);
                blurImage.gameObject.SetActive(true);
            })
            .Append(leftPanelRoot.DOScale(1f, 0.6f).SetEase(Ease.OutCubic))
            .Join(colorFadeImage.DOFade(0f, 0.6f).From().SetEase(Ease.OutCubic))
            .AppendCallback(() =>
            {
                // The leaderboard reacts to this event; the tap button is shown only when no chest
                // is offered, because the chest states provide their own way to the hangar.
                OnLeftPanelScaleEnd?.Invoke();
                tapToContinueButton.gameObject.SetActive(!isChestAvailable);
                vibrationService.CreateVibrationEntity(VibrationType.ImpactHeavy);
            });

        if (isChestAvailable)
        {
            // Shrinking the gap to zero while moving the anchors back to 0 and 1 slides the right
            // panel in and pushes the left panel aside.
            dynamicsSequence
                .AppendInterval(1f)
                .Append(centerToLeftGap.DOPreferredSize(Vector2.zero, 0.6f).SetEase(Ease.OutCubic))
                .Join(rightPanelTweenRoot.DOAnchorMin(new Vector2(0f, 0f), 0.6f).SetEase(Ease.OutCubic))
                .Join(rightPanelTweenRoot.DOAnchorMax(new Vector2(1f, 1f), 0.6f).SetEase(Ease.OutCubic));
        }
        else
        {
            dynamicsSequence
                .Append(tapToContinueLabel.DOFade(1f, 1f));
        }

        dynamicsSequence
            .AppendCallback(() =>
            {
                // Clearing the reference once finished means OnDisable only kills a sequence that
                // is still running.
                dynamicsSequence = null;
            });
    }

    private void TapToContinueButton_OnClick()
    {
        Services.sharedInstance.GameService.SetGameStateWithSwitchPlane(GameState.HangarMain);
    }

    private void PlayerFinishDataGroup_OnEntityAdded(IGroup<GameEntity> group, GameEntity entity, int index, IComponent component)
    {
        // Unsubscribes first so only the first matching entity starts the intro.
        playerFinishDataGroup.OnEntityAdded -= PlayerFinishDataGroup_OnEntityAdded;
        RunDynamics(delayBeforeDeath);

        // Reads the place from the added entity itself; place 1 adds the confetti explosions, as
        // in OnEnable.
        if(entity.place.value == 1)
        {
            foreach (var vfxPath in confettiExplosions)
            {
                vfxs.Add(AssetPaths.CreatePooledGameObject(vfxPath.path, vfxPath.root));
            }
        }
    }
}
