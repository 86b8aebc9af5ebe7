/*
 * Reacts to the game state shared in the game context. Both behaviours create a blank game entity
 * to hold their Any game state listener and destroy it to unregister. Both also apply the current
 * state at registration, which needs a game state entity to exist by then. One moves
 * RectTransforms to per-state anchored positions; the other switches objects on or off per state.
 */
using DG.Tweening;
using Entitas;
using Sirenix.OdinInspector;
using System.Collections.Generic;
using UnityEngine;

public class MovePartsGameStateBehaviour : SerializedMonoBehaviour, IEventListener, IAnyGameStateListener
{
    [SerializeField]
    private List<MovePart> parts;

    private GameEntity gameListener;

    public void CreateListeners(IEntity entity)
    {
        gameListener = Contexts.sharedInstance.game.CreateEntity();
        gameListener.AddAnyGameStateListener(this);
        // The first apply snaps positions without animation, so the screen opens in place.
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

    private void OnAnyGameState(GameEntity entity, GameState state, bool isImmediate)
    {
        foreach (MovePart part in parts)
        {
            // Parts with no entry for the new state keep their current position.
            if (part.info.TryGetValue(state, out MoveStateInfo info))
            {
                // Stops earlier tweens on this transform, so a fast state change does not leave
                // two moves competing.
                part.movePart.DOKill();

                if (isImmediate == false)
                {
                    // X and Y are tweened separately with the same duration, so they arrive
                    // together.
                    part.movePart.DOAnchorPosX(info.moveX, part.duration);
                    part.movePart.DOAnchorPosY(info.moveY, part.duration);
                }
                else
                {
                    part.movePart.anchoredPosition = new Vector2(info.moveX, info.moveY);
                }
            }
        }
    }

    private struct MovePart
    {
        public RectTransform movePart;
        public float duration;
        public Dictionary<GameState, MoveStateInfo> info;
    }

    private struct MoveStateInfo
    {
        public float moveX;
        public float moveY;
    }
}

public class ObjectsGameStateBehaviour : SerializedMonoBehaviour, IEventListener, IAnyGameStateListener
{
    [SerializeField]
    private Dictionary<GameState, List<StateDependentObject>> stateDependentObjectsDictionary;

    private GameEntity gameListener;

    public void CreateListeners(IEntity entity)
    {
        gameListener = Contexts.sharedInstance.game.CreateEntity();
        gameListener.AddAnyGameStateListener(this);
        OnAnyGameState(Contexts.sharedInstance.game.gameStateEntity, Contexts.sharedInstance.game.gameState.state);
    }

    public void DestroyListeners()
    {
        gameListener.Destroy();
    }

    public void OnAnyGameState(GameEntity entity, GameState state)
    {
        if (stateDependentObjectsDictionary.TryGetValue(state, out List<StateDependentObject> list))
        {
            foreach (StateDependentObject stateDependentObject in list)
            {
                // States with no list change nothing, and objects not listed for a state keep
                // whatever they had.
                stateDependentObject.gameObject.SetActive(stateDependentObject.isActive);
            }
        }
    }

    private struct StateDependentObject
    {
        public GameObject gameObject;
        public bool isActive;
    }
}
