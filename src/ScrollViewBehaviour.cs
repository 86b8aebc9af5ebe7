/*
 * Toggles a label on a screen while its card or shell scroll is marked empty. The listeners go on
 * the screen's UI entity, and the label follows only the Empty and EmptyRemoved events. No state
 * is read at registration, so the label keeps its scene setting until the first event.
 */
using Entitas;
using UnityEngine;

public class CardsEmptyScrollViewBehaviour : MonoBehaviour, IEventListener, IEmptyCardsScrollListener, IEmptyCardsScrollRemovedListener
{
    [SerializeField]
    private GameObject noCardsLabel;

    private UiEntity screenEntity;

    public void CreateListeners(IEntity entity)
    {
        screenEntity = (UiEntity)entity;
        screenEntity.AddEmptyCardsScrollListener(this);
        screenEntity.AddEmptyCardsScrollRemovedListener(this);
    }

    public void DestroyListeners()
    {
        // Removal must use the entity cached by CreateListeners.
        screenEntity.RemoveEmptyCardsScrollListener(this);
        screenEntity.RemoveEmptyCardsScrollRemovedListener(this);
    }

    public void OnEmptyCardsScroll(UiEntity entity)
    {
        noCardsLabel.SetActive(true);
    }

    public void OnEmptyCardsScrollRemoved(UiEntity entity)
    {
        noCardsLabel.SetActive(false);
    }
}

public class ShellsEmptyScrollViewBehaviour : MonoBehaviour, IEventListener, IEmptyShellsScrollListener, IEmptyShellsScrollRemovedListener
{
    /// <summary>
    /// This label is shown while the shells scroll is empty.
    /// </summary>
    [SerializeField]
    private GameObject noCardsLabel;

    private UiEntity screenEntity;

    public void CreateListeners(IEntity entity)
    {
        screenEntity = (UiEntity)entity;
        screenEntity.AddEmptyShellsScrollListener(this);
        screenEntity.AddEmptyShellsScrollRemovedListener(this);
    }

    public void DestroyListeners()
    {
        screenEntity.RemoveEmptyShellsScrollListener(this);
        screenEntity.RemoveEmptyShellsScrollRemovedListener(this);
    }

    public void OnEmptyShellsScroll(UiEntity entity)
    {
        noCardsLabel.SetActive(true);
    }

    public void OnEmptyShellsScrollRemoved(UiEntity entity)
    {
        noCardsLabel.SetActive(false);
    }
}
