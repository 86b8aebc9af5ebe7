/*
 * Fills a fixed four-row leaderboard on the result screen. On enable it pops placeholder rows from
 * a pool, then replaces each slot with a player or enemy row for every entity that has a place.
 * This covers entities already placed when enabled and those reported later through the any-place
 * listener hosted on the entity made in CreateListeners. The player's row also sets the place
 * label and sprite and picks which of two ribbon and tube states is shown and animated. When the
 * sibling ResultScreenMainBehaviour raises OnLeftPanelScaleEnd, the player row pulses and confetti
 * and state vfx are spawned, and OnDisable returns rows and vfx to their pools.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using Spine.Unity;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(ResultScreenMainBehaviour))]
public class LeaderboardStateBehaviour : MonoBehaviour, IEventListener, IGameAnyPlaceListener
{
    /// <summary>
    /// Visuals for one result outcome: winState is used for place 1 and defaultState for every
    /// other place, both in OnAnyPlace and in MainBehaviour_OnLeftPanelScaleEnd.
    /// </summary>
    [Serializable, Sirenix.OdinInspector.InlineProperty]
    private class StateDef
    {
        [Sirenix.OdinInspector.Required]
        public VfxPathWithRoot idleVfx;
        [Sirenix.OdinInspector.ListDrawerSettings(DraggableItems = false, Expanded = true)]
        [Sirenix.OdinInspector.Required]
        public VfxPathWithRoot[] tubeVfxs;
        [Sirenix.OdinInspector.Required]
        public GameObject ribbonRoot;
        [Sirenix.OdinInspector.Required]
        public SkeletonGraphic tubeAnimation;
    }


    /// <summary>
    /// Number of leaderboard slots; OnAnyPlace indexes rows by place minus one, so it expects
    /// places from 1 to ROWS_COUNT.
    /// </summary>
    private const int ROWS_COUNT = 4;

    private const string ANIM_APPEAR = "appear";
    private const string ANIM_IDLE   = "idle";
    /// <summary>
    /// Looped on the tube skeleton before the appear animation for places other than first.
    /// </summary>
    private const string ANIM_HIDE   = "trumpets_hiddden";

    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private CarTableRow playerRowPrefab;
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private CarTableRow enemyRowPrefab;
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private CarTableRow emptyRowPrefab;
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private RectTransform rowsRoot;

    [Space]
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private TextMeshProUGUI playerPlaceLabel;

    [Space]
    [Sirenix.OdinInspector.ListDrawerSettings(DraggableItems = false, Expanded = true)]
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private Sprite[] placeSprites;
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private Image placeImage;

    [Space]
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private VfxPathWithRoot confettiVfx;

    [Space]
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private StateDef defaultState;

    [Space]
    [SerializeField]
    [Sirenix.OdinInspector.Required]
    private StateDef winState;

    /// <summary>
    /// Indexed by place modulo 10 in SetPlayerPlaceLabelText, so place 3 gives "Third Place".
    /// </summary>
    private readonly string[] placeTextByPlace  = { "Zero", "First", "Second", "Third", "Fourth", "Fifth", "Sixth", "Seventh", "Eighth", "Ninth" };

    /// <summary>
    /// Entity created in CreateListeners to host this object's any-place listener; null before that
    /// and after DestroyListeners.
    /// </summary>
    private GameEntity                  finishDataEventListener;
    /// <summary>
    /// Entities already turned into rows, so a repeated notification for the same entity is ignored
    /// until OnDisable clears the set.
    /// </summary>
    private HashSet<GameEntity>         showedFinishDatas;
    private RankService                 rankService;
    private List<CarTableRow>           rows;
    private ResultScreenMainBehaviour   mainBehaviour;
    private GameContext                 gameContext;
    /// <summary>
    /// Vfx spawned after the left panel scales in, returned to the pool on disable.
    /// </summary>
    private List<GameObject>            vfxs;

    private void Awake()
    {
        showedFinishDatas = new HashSet<GameEntity>();
        rankService       = Services.sharedInstance.RankService;
        rows              = new List<CarTableRow>();
        mainBehaviour     = GetComponent<ResultScreenMainBehaviour>();
        gameContext       = Contexts.sharedInstance.game;
        vfxs              = new List<GameObject>();
    }

    /// <summary>
    /// Placeholder rows must exist first, because OnAnyPlace returns the row at the target index to
    /// the pool before inserting the real one.
    /// </summary>
    private void OnEnable()
    {
        ObjectPool emptyRowsPool = PoolManager.Instance.PoolForObject(emptyRowPrefab.gameObject);
        for (int i = 0; i < ROWS_COUNT; i++)
        {
            var row = emptyRowsPool.Pop().GetComponent<CarTableRow>();
            row.transform.SetParent(rowsRoot, false);
            row.transform.localScale     = Vector3.one;
            row.transform.localPosition  = Vector3.zero;
            row.Place                    = i + 1;
            // Dividers separate rows, so only the first three of the four rows get one.
            row.SetDividerActive(i < ROWS_COUNT - 1);

            rows.Add(row);
        }

        // Replays places already assigned, so rows are filled even for entities placed before this
        // object was enabled.
        GameEntity[] finishDatas = Contexts.sharedInstance.game.GetEntities(GameMatcher.Place);
        foreach (var finishData in finishDatas)
        {
            OnAnyPlace(finishData, finishData.place.value);
        }

        // The listener is attached here only if CreateListeners ran while disabled;
        // CreateListeners attaches it itself when already enabled.
        if (finishDataEventListener != null)
        {
            finishDataEventListener.AddGameAnyPlaceListener(this);
        }

        mainBehaviour.OnLeftPanelScaleEnd += MainBehaviour_OnLeftPanelScaleEnd;
    }

    /// <summary>
    /// Returns every row in the list, placeholder or filled, and clears the shown set so the next
    /// enable rebuilds the table from scratch.
    /// </summary>
    private void OnDisable()
    {
        foreach (var row in rows)
        {
            ObjectPoolHelper.ReturnToPool(row.gameObject);
        }

        rows.Clear();
        showedFinishDatas.Clear();

        if (finishDataEventListener != null)
        {
            finishDataEventListener.RemoveGameAnyPlaceListener(this);
        }

        foreach (var vfx in vfxs)
        {
            ObjectPoolHelper.ReturnToPool(vfx);
        }
        vfxs.Clear();

        mainBehaviour.OnLeftPanelScaleEnd -= MainBehaviour_OnLeftPanelScaleEnd;
    }

    /// <summary>
    /// Creates a dedicated game entity that carries the any-place listener, attaching it now only
    /// if this component is enabled.
    /// </summary>
    public void CreateListeners(IEntity entity)
    {
        finishDataEventListener = Contexts.sharedInstance.game.CreateEntity();
        if (enabled)
        {
            finishDataEventListener.AddGameAnyPlaceListener(this);
        }
    }

    /// <summary>
    /// Must follow CreateListeners, since it destroys and dereferences the host entity without a
    /// null check.
    /// </summary>
    public void DestroyListeners()
    {
        finishDataEventListener.Destroy();
        finishDataEventListener = null;
    }

    /// <summary>
    /// Swaps the slot for the reported place with a real row; for the player it also sets the
    /// label, place sprite and ribbon state.
    /// </summary>
    public void OnAnyPlace(GameEntity entity, int value)
    {
        if (showedFinishDatas.Contains(entity))
        {
            return;
        }

        // Place 2 maps to index 1; whatever row sits there, placeholder or earlier row, goes back
        // to its pool.
        var tmpPlace = value - 1;
        ObjectPoolHelper.ReturnToPool(rows[tmpPlace].gameObject);
        var row = CreateRow(entity);
        rows[tmpPlace] = row;
        rows[tmpPlace].SetDividerActive(tmpPlace < rows.Count - 1);
        // SetParent in CreateRow put the new row last under rowsRoot, so the sibling index
        // restores the visual order to match the list.
        rows[tmpPlace].transform.SetSiblingIndex(tmpPlace);

        // From() turns this into a grow from scale 0 up to the row's current scale of 1.
        row.transform.DOScale(0f, 0.5f).From().SetEase(Ease.OutBack);

        if (entity.isPlayer)
        {
            SetPlayerPlaceLabelText(entity);

            // placeSprites needs an entry for every place that can reach this line, indexed by
            // place minus one.
            placeImage.sprite = placeSprites[value - 1];

            // Place 1 shows the win ribbon and tube and hides the default ones; any higher place
            // does the opposite.
            defaultState.ribbonRoot.SetActive(value > 1);
            winState.ribbonRoot.SetActive(!defaultState.ribbonRoot.activeSelf);
            defaultState.tubeAnimation.gameObject.SetActive(defaultState.ribbonRoot.activeSelf);
            winState.tubeAnimation.gameObject.SetActive(winState.ribbonRoot.activeSelf);

            var state = value <= 1 ? winState : defaultState;
            state.tubeAnimation.Initialize(false);
            // Non-winning places loop the hide animation, then play appear queued with a 0.25
            // second delay; a win plays appear at once, and both end in a looping idle.
            if (value > 1)
            {
                state.tubeAnimation.AnimationState.SetAnimation(0, ANIM_HIDE, true);
                state.tubeAnimation.AnimationState.AddAnimation(0, ANIM_APPEAR, false, 0.25f);
            }
            else
            {
                state.tubeAnimation.AnimationState.SetAnimation(0, ANIM_APPEAR, false);
            }
            state.tubeAnimation.AnimationState.AddAnimation(0, ANIM_IDLE, true, 0f);
        }

        showedFinishDatas.Add(entity);
    }

    /// <summary>
    /// Pops a player or enemy row from its pool, resets its transform under rowsRoot and fills
    /// place, name and rank delta, the delta derived from the meta rank, the place and the current
    /// game mode.
    /// </summary>
    private CarTableRow CreateRow(GameEntity finishDataEntity)
    {
        var place = finishDataEntity.place.value;
        var row = PoolManager.Instance.PoolForObject(finishDataEntity.isPlayer ? playerRowPrefab.gameObject : enemyRowPrefab.gameObject).Pop().GetComponent<CarTableRow>();
        row.transform.SetParent(rowsRoot, false);
        row.transform.localPosition = Vector3.zero;
        row.transform.localScale = Vector3.one;
        row.Place = place;
        row.SetName(finishDataEntity.name.value);
        row.SetRankDelta(rankService.GetRankDeltaForPlace(Contexts.sharedInstance.meta.rankEntity.integer.value, place, gameContext.gameMode.value));
        row.IsPlayer = finishDataEntity.isPlayer;
        return row;
    }

    private void SetPlayerPlaceLabelText(GameEntity finishDataEntity)
    {
        playerPlaceLabel.text = string.Format("{0} Place", placeTextByPlace[finishDataEntity.place.value % 10]);
    }

    /// <summary>
    /// Fired by ResultScreenMainBehaviour after its left panel scales in; if no player row has been
    /// placed yet nothing happens.
    /// </summary>
    private void MainBehaviour_OnLeftPanelScaleEnd()
    {
        var playerRow = rows.Find(r => r.IsPlayer);
        if (playerRow == null)
        {
            return;
        }

        // Pulses the player row up to 1.1 over 0.25 seconds and back to 1 over another 0.25
        // seconds.
        Sequence scaleSequence = DOTween.Sequence();
        scaleSequence.Append(playerRow.transform.DOScale(1.1f, 0.25f).SetEase(Ease.OutCubic));
        scaleSequence.Append(playerRow.transform.DOScale(1f, 0.25f).SetEase(Ease.InCubic));

        // Confetti is spawned for every place; only the idle and tube vfx depend on the win or
        // default state.
        GameObject vfx = AssetPaths.CreatePooledGameObject(confettiVfx.path, confettiVfx.root);
        vfxs.Add(vfx);

        // Same rule as in OnAnyPlace, read from the row's Place: place 1 picks winState.
        var state = playerRow.Place <= 1 ? winState : defaultState;

        vfx = AssetPaths.CreatePooledGameObject(state.idleVfx.path, state.idleVfx.root);
        vfxs.Add(vfx);

        foreach (var vfxPath in state.tubeVfxs)
        {
            vfx = AssetPaths.CreatePooledGameObject(vfxPath.path, vfxPath.root);
            vfxs.Add(vfx);
        }
    }
}
