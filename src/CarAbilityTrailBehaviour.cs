/*
 * Moves an ability's trail view to the root that matches its card type when the ability belongs to
 * this car. A listener entity in the ability context hears trail events for every ability, and the
 * car captured in CreateListeners filters them.
 */
using Entitas;
using JetBrains.Annotations;
using Sirenix.OdinInspector;
using System.Collections.Generic;
using UnityEngine;

public sealed class CarAbilityTrailBehaviour : SerializedMonoBehaviour, IEventListener, IAnyAbilityTrailListener
{
    [SerializeField] private Dictionary<CardType, Transform> trailRoots;


    private CarEntity carEntity;
    private AbilityEntity abilityListener;


    public void CreateListeners(IEntity entity)
    {
        carEntity = (CarEntity) entity;

        abilityListener = Contexts.sharedInstance.ability.CreateEntity();
        abilityListener.AddAnyAbilityTrailListener(this);
    }


    public void DestroyListeners()
    {
        abilityListener.RemoveAnyAbilityTrailListener();
    }


    public void OnAnyAbilityTrail(AbilityEntity entity, CardType type)
    {
        if (carEntity != entity.handler.value)
        {
            return;
        }

        // Every card type that raises a trail for this car needs an entry in trailRoots, or the
        // dictionary indexer throws.
        entity.view.value.SetPosition(trailRoots[type].position);
    }
}
