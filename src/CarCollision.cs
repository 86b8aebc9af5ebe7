/*
 * Turns a trigger contact between this car and another car into a turbo-slam attack entity. On
 * each qualifying contact it finds the level of this car's TurboSlam card and this car's
 * turbo-slam element. It then creates an ability entity that carries the attack flag, that level,
 * the hit car as target and the element as ability handler.
 */
using Entitas;
using Entitas.Unity;
using System;
using UnityEngine;

public sealed class CarCollision : MonoBehaviour
{
    [SerializeField] private GameObject linkedObject;
    [SerializeField] private GameObject bodyCollisionCollider;

    private CarEntity carEntity;
    private IGroup<CardEntity> cardsWithHandler;

    private void Awake()
    {
        // The group is built once, and Entitas keeps it current as cards gain or lose Card and
        // Handler.
        cardsWithHandler = Contexts.sharedInstance.card.GetGroup(CardMatcher.AllOf(CardMatcher.Card, CardMatcher.Handler));
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        // The car entity is resolved lazily on the first contact, by which time the entity link
        // exists.
        if (carEntity == null)
        {
            carEntity = (linkedObject.GetEntityLink().entity as CarEntity);
        }

        CarTriggerProvider triggerProvider = other.GetComponent<CarTriggerProvider>();
        
        // Skips colliders that have no provider and those on the Wheel layer. The layer index is
        // shifted into a bit so it can be compared with the mask value.
        if (triggerProvider == null || (1 << triggerProvider.gameObject.layer) == LayerManager.Wheel)
        {
            return;
        }

        // Stays -1 when this car owns no TurboSlam card.
        int level = -1;
        foreach (CardEntity card in cardsWithHandler)
        {
            if (card.handler.value == carEntity && card.card.type == CardType.TurboSlam)
            {
                level = card.level.value;
                break;
            }
        }

        AbilityEntity[] abilities = Contexts.sharedInstance.ability.GetEntities(AbilityMatcher.AllOf(AbilityMatcher.TurboSlamElement, AbilityMatcher.Handler));

        // Null when no turbo-slam element belongs to this car.
        AbilityEntity turboSlamElement = Array.Find(abilities, t => t.isTurboSlamElement && t.handler.value == carEntity);

        var abilityHit = Contexts.sharedInstance.ability.CreateEntity();
        abilityHit.isTurboSlamAttack = true;
        abilityHit.AddLevel(level);
        abilityHit.AddTarget(triggerProvider.Entity);
        abilityHit.AddAbilityHandler(turboSlamElement);
    }
}
