/*
 * Starts this car's swarm rockets at the launch point. An any-listener on a standalone ability
 * entity receives every swarm rocket, keeps only those whose handler matches the emitter's, and
 * gives them a position.
 */
using Entitas;
using UnityEngine;

public sealed class RocketSwarmEmitterBehaviour : MonoBehaviour, IEventListener, IAnyRocketSwarmElementListener
{
    [SerializeField] private Transform rocketTransform;

    private EmitterEntity emitterEntity;
    private AbilityEntity abilityListener;

    public void CreateListeners(IEntity entity)
    {
        emitterEntity = entity as EmitterEntity;

        abilityListener = Contexts.sharedInstance.ability.CreateEntity();
        abilityListener.AddAnyRocketSwarmElementListener(this);
    }

    public void DestroyListeners()
    {
        abilityListener.Destroy();
    }

    public void OnAnyRocketSwarmElement(AbilityEntity rocket, RocketSwarmAbilityInfo info)
    {
        if (!rocket.hasHandler || emitterEntity.handler.value != rocket.handler.value)
        {
            return;
        }

        // AddPosition requires that the rocket has no Position yet, because Entitas throws on a
        // duplicate component.
        rocket.AddPosition(rocketTransform.position);
    }
}
