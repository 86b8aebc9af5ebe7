/*
 * Ties scroll views to card and shell selection. Dragging or clicking a scroll view clears the
 * selected card or shell, except that the card version keeps the selection when a drag starts
 * during a tutorial. DisableDraggingBehaviour stops the card scroll from moving while a card not
 * held by a slot or shell is a use candidate.
 */
using DG.Tweening;
using Entitas;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[RequireComponent(typeof(ScrollRect))]
public class CardsScrollDragBehaviour : MonoBehaviour, IBeginDragHandler, IPointerClickHandler
{
    public void OnBeginDrag(PointerEventData eventData)
    {
        // Clicking still deselects during a tutorial; only drag starts are exempt.
        if (Contexts.sharedInstance.card.selectedEntity != null && !Contexts.sharedInstance.game.hasTutorial)
        {
            Contexts.sharedInstance.card.selectedEntity.isSelected = false;
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (Contexts.sharedInstance.card.selectedEntity != null)
        {
            Contexts.sharedInstance.card.selectedEntity.isSelected = false;
        }
    }
}

public class DisableDraggingBehaviour : MonoBehaviour, IEventListener, IAnyUseCandidateListener, IAnyUseCandidateRemovedListener
{
    [SerializeField]
    private ScrollRect cardScroll;

    private UiEntity screenEntity;
    private CardEntity cardListener;

    public void CreateListeners(IEntity entity)
    {
        screenEntity = (UiEntity)entity;
        // A blank card entity exists only to host the Any listeners, and destroying it in
        // DestroyListeners removes them together.
        cardListener = Contexts.sharedInstance.card.CreateEntity();
        cardListener.AddAnyUseCandidateListener(this);
        cardListener.AddAnyUseCandidateRemovedListener(this);
        // Starts with scrolling enabled; the removed handler ignores its argument, so null is fine
        // here.
        OnAnyUseCandidateRemoved(null);
    }

    public void DestroyListeners()
    {
        cardListener.Destroy();
    }

    public void OnAnyUseCandidate(CardEntity entity)
    {
        if (entity.hasSlotHandler || entity.hasShellHandler)
        {
            return;
        }

        cardScroll.enabled = false;
    }

    public void OnAnyUseCandidateRemoved(CardEntity entity)
    {
        // Any candidate removal re-enables scrolling, whichever card it was.
        cardScroll.enabled = true;
    }
}

[RequireComponent(typeof(ScrollRect))]
public class ShellsScrollDragBehaviour : MonoBehaviour, IBeginDragHandler, IPointerClickHandler
{
    public void OnBeginDrag(PointerEventData eventData)
    {
        if (Contexts.sharedInstance.shell.selectedEntity != null)
        {
            Contexts.sharedInstance.shell.selectedEntity.isSelected = false;
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (Contexts.sharedInstance.shell.selectedEntity != null)
        {
            Contexts.sharedInstance.shell.selectedEntity.isSelected = false;
        }
    }
}
