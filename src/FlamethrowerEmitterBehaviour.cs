/*
 * Attaches this car's flamethrower flames to the flame point. A standalone ability entity holds an
 * any-flamethrower listener, so every flamethrower event arrives here and is filtered by handler.
 */
using Entitas;
using UnityEngine;

public sealed class FlamethrowerEmitterBehaviour : MonoBehaviour, IEventListener, IAnyFlamethrowerListener
{
    [SerializeField] private Transform flameTransform;

    private EmitterEntity emitterEntity;
    private AbilityEntity abilityListener;

    public void CreateListeners(IEntity entity)
    {
        emitterEntity = entity as EmitterEntity;

        abilityListener = Contexts.sharedInstance.ability.CreateEntity();
        abilityListener.AddAnyFlamethrowerListener(this);
    }

    public void DestroyListeners()
    {
        abilityListener.Destroy();
    }

    public void OnAnyFlamethrower(AbilityEntity flame, FlamethrowerAbilityInfo info)
    {
        // Only flames that share this emitter's handler are attached.
        if (!flame.hasHandler || emitterEntity.handler.value != flame.handler.value)
        {
            return;
        }

        // AddParent requires that the flame has no Parent yet, because Entitas throws on a
        // duplicate component.
        flame.AddParent(flameTransform, false);
    }
}
