/*
 * Parents card effect UI entities under a per-type root on this card's view. CreateListeners
 * stores the card and creates a UI entity only to host an any-event listener, and DestroyListeners
 * destroys that entity. Events for entities handled by another card, or for types missing from the
 * map, are ignored.
 */
using System.Collections.Generic;
using Entitas;
using Sirenix.OdinInspector;
using UnityEngine;

public class VfxCardBehaviour : SerializedMonoBehaviour, IEventListener, IAnyVfxCardTypeListener
{
    [SerializeField] Dictionary<VfxCardType, Transform> cardVfxRoot;
    
    CardEntity cardEntity;
    UiEntity vfxCardListener;

    public void CreateListeners(IEntity entity)
    {
        cardEntity = (CardEntity) entity;
        
        vfxCardListener = Contexts.sharedInstance.ui.CreateEntity();
        vfxCardListener.AddAnyVfxCardTypeListener(this);
    }

    public void DestroyListeners()
    {
        vfxCardListener.Destroy();
    }

    public void OnAnyVfxCardType(UiEntity entity, VfxCardType value)
    {
        if (cardEntity != entity.cardHandler.handler || !cardVfxRoot.ContainsKey(value))
            return;
        
        entity.AddParent(cardVfxRoot[value], false);
    }
}
