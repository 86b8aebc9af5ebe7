/*
 * Shows a Spine attachment on the car while it holds a card whose data names this behaviour's
 * emitter type. Otherwise it restores the slot's setup-pose attachment. CreateListeners caches a
 * group of slotted or shelled cards, puts card add and removal listeners on a fresh entity, and
 * syncs the skeleton at once. Each relevant event recomputes the whole state in ResetEmitters
 * instead of keeping counts.
 */
using Entitas;
using Sirenix.OdinInspector;
using Spine;
using Spine.Unity;
using UnityEngine;


public class CarEmittersAnimationBehaviour : SerializedMonoBehaviour, IEventListener, ICardAnyCardListener, ICardAnyCardRemovedListener
{
    [SerializeField] private EmitterType emitterType;
    [SerializeField] private SkeletonAnimation car;
    [SpineSlot] [SerializeField] private string slot;
    [SpineAttachment] [SerializeField] private string attachment;
    
    
    private CarEntity carEntity;
    private CardEntity cardListener;
    private IGroup<CardEntity> cards;
    

    public void CreateListeners(IEntity entity)
    {
        carEntity = (CarEntity)entity;
        
        // Cards sitting directly in a slot or inside a shell. ResetEmitters scans this group.
        cards = Contexts.sharedInstance.card.GetGroup(CardMatcher.AllOf(CardMatcher.Card)
            .AnyOf(CardMatcher.SlotHandler, CardMatcher.ShellHandler));
        
        cardListener = Contexts.sharedInstance.card.CreateEntity();
        cardListener.AddCardAnyCardListener(this);
        cardListener.AddCardAnyCardRemovedListener(this);
        
        ResetEmitters();
    }


    public void DestroyListeners()
    {
        cardListener.Destroy();
    }
    

    public void OnAnyCard(CardEntity card, CardType type)
    {
        // Without a slot handler no card can be matched to this car, so the event is ignored.
        if (!carEntity.hasSlotHandler)
        {
            return;
        }

        if (!card.hasSlotHandler && !card.hasShellHandler)
        {
            return;
        }
        
        if (card.hasSlotHandler && !card.slotHandler.handler.Equals(carEntity.slotHandler.handler))
        {
            return;
        }

        // A shelled card belongs to this car through the shell's own slot handler.
        if (card.hasShellHandler && card.shellHandler.handler.hasSlotHandler && !card.shellHandler.handler.slotHandler.handler.Equals(carEntity.slotHandler.handler))
        {
            return;
        }
        
        ResetEmitters();
    }
    

    /// <summary>
    /// Removals trigger a full rescan whichever car the card belonged to.
    /// </summary>
    public void OnAnyCardRemoved(CardEntity card)
    {
        ResetEmitters();
    }


    private void ResetEmitters()
    {
        CardEntity foundEntity = null;
        foreach (var c in cards)
        {
            // Cards of type None are skipped before the data lookup.
            if (c.card.type != CardType.None &&
                Data.Cards.GetCardData(c.card.type).emitterType == emitterType)
            {
                // Example: the car holds only a shelled card of another emitter type, so nothing
                // is found and the setup pose returns.
                if (carEntity.hasSlotHandler && ((c.hasSlotHandler && c.slotHandler.handler == carEntity.slotHandler.handler) 
                || (c.hasShellHandler && c.shellHandler.handler.hasSlotHandler && c.shellHandler.handler.slotHandler.handler == carEntity.slotHandler.handler)))
                {
                    foundEntity = c;
                    break;
                }
            }
        }
        
        if (foundEntity != null)
        {
            // The first matching card is enough, since the loop breaks there.
            car.skeleton.SetAttachment(slot, attachment);
        }
        else
        {
            car.skeleton.SetSlotAttachmentToSetupPose(car.skeleton.FindSlotIndex(slot));
        }
    }
}
