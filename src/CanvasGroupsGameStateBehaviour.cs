/*
 * Fades or snaps sets of CanvasGroups in and out when the game's state changes, using an
 * inspector-filled map from each state to the groups it drives. CreateListeners registers a
 * listener entity and then applies the current state at once without tweening, so the screen
 * matches the state before any change arrives. Later changes come through the two-argument
 * OnAnyGameState and fade over each group's own duration.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using Sirenix.OdinInspector;
using UnityEngine;

public class CanvasGroupsGameStateBehaviour : SerializedMonoBehaviour, IEventListener, IAnyGameStateListener
{
    [SerializeField] private Dictionary<GameState, List<StateDependentCanvasGroup>> stateDependentCanvasGroupsDictionary;

    private GameEntity gameListener;

    public void CreateListeners(IEntity entity)
    {
        gameListener = Contexts.sharedInstance.game.CreateEntity();
        gameListener.AddAnyGameStateListener(this);

        OnAnyGameState(Contexts.sharedInstance.game.gameStateEntity, Contexts.sharedInstance.game.gameState.state, true);
    }

    public void DestroyListeners()
    {
        gameListener.Destroy();
    }

    public void OnAnyGameState(GameEntity entity, GameState state)
    {
        OnAnyGameState(entity, state, false);
    }

    public void OnAnyGameState(GameEntity entity, GameState state, bool isImmediate)
    {
        List<StateDependentCanvasGroup> stateDependentCanvasGroup = new List<StateDependentCanvasGroup>();
        // States with no entry in the map leave every group untouched.
        if (stateDependentCanvasGroupsDictionary.TryGetValue(state, out stateDependentCanvasGroup))
        {
            foreach (StateDependentCanvasGroup group in stateDependentCanvasGroup)
            {
                // Killing running tweens first stops an earlier state's fade from overriding this
                // one.
                group.canvasGroup.DOKill();

                if (isImmediate == false)
                {
                    group.canvasGroup.DOFade(!group.isActive ? 0f : 1f, group.duration);
                }
                else
                {
                    group.canvasGroup.alpha = !group.isActive ? 0f : 1f;
                }

                // Raycast blocking switches at once, even while the fade is still running.
                group.canvasGroup.blocksRaycasts = group.isActive;
            }
        }
    }

    private struct StateDependentCanvasGroup
    {
        public CanvasGroup canvasGroup;
        public bool isActive;
        public float duration;
    }
}
