/*
 * Places this car's mines at the mine drop point. An any-mine listener on a standalone ability
 * entity receives every mine, keeps only those whose handler matches the emitter's, and sets their
 * position.
 */
using Entitas;
using UnityEngine;

public sealed class MineEmitterBehaviour : MonoBehaviour, IEventListener, IAnyMineElementListener
{
    [SerializeField] private Transform mineTransform;
    
    private EmitterEntity emitterEntity;
    private AbilityEntity abilityListener;

    public void CreateListeners(IEntity entity)
    {
        emitterEntity = entity as EmitterEntity;;

        abilityListener = Contexts.sharedInstance.ability.CreateEntity();
        abilityListener.AddAnyMineElementListener(this);
    }

    public void DestroyListeners()
    {
        abilityListener.Destroy();
    }

    public void OnAnyMineElement(AbilityEntity mine, MineAbilityInfo info)
    {
        if (!mine.hasHandler || emitterEntity.handler.value != mine.handler.value)
        {
            return;
        }

        // Replace works whether or not the mine already has a Position.
        mine.ReplacePosition(mineTransform.position);
    }
}
