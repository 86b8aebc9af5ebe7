/*
 * Parents chest effect UI entities under a per-type root on this chest's view. A UI entity created
 * in CreateListeners hosts the any-event listener and is destroyed in DestroyListeners. Events
 * whose chest handler is another entity, or whose type has no root in the map, are ignored.
 */
using System.Collections.Generic;
using Entitas;
using Sirenix.OdinInspector;
using UnityEngine;

public class VfxChestBehaviour : SerializedMonoBehaviour, IEventListener, IAnyVfxChestTypeListener
{
    [SerializeField] Dictionary<VfxChestType, Transform> chestVfxRoot;
    
    MetaEntity chestEntity;
    UiEntity vfxChestListener;

    public void CreateListeners(IEntity entity)
    {
        chestEntity = (MetaEntity) entity;
        
        vfxChestListener = Contexts.sharedInstance.ui.CreateEntity();
        vfxChestListener.AddAnyVfxChestTypeListener(this);
    }

    public void DestroyListeners()
    {
        vfxChestListener.Destroy();
    }

    public void OnAnyVfxChestType(UiEntity entity, VfxChestType value)
    {
        if (chestEntity != entity.chestHandler.value || !chestVfxRoot.ContainsKey(value))
            return;
        
        entity.AddParent(chestVfxRoot[value], false);
    }
}
