/*
 * Finds ability-related entities around a point and manages aim indicators for targeted abilities.
 * The constructor builds the groups once: speed effectors tied to a car, ability elements attached
 * to a car, free-standing ability elements, and abilities still in preparation. A circle overlap
 * maps each hit collider back to these groups through its trigger component. The matches are
 * reported as AbilityCastDef values in a set owned by the caller, whose equality removes
 * duplicates. Other helpers look up emitters and ability entities by their owning car or ability.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using static Data;
using System;

/// <summary>
/// Identifies one ability presence found by a cast: the entity, its card type and how it was found.
/// Equality compares the entity by reference plus both enums, so a car hit through several
/// colliders is recorded once.
/// </summary>
public struct AbilityCastDef
{
    /// <summary>
    /// OnCar entries hold the car itself, Independent entries hold the ability element entity, and
    /// Preparation entries hold an ability still in its preparation delay.
    /// </summary>
    public enum Type
    {
        Independent,
        OnCar,
        Preparation,
    }

    public IEntity entity;
    public CardType cardType;
    public Type type;

    public override bool Equals(object obj)
    {
        if (obj == null || !(obj is AbilityCastDef))
            return false;

        AbilityCastDef asAbilityCastDef = (AbilityCastDef)obj;
        return entity == asAbilityCastDef.entity && cardType == asAbilityCastDef.cardType && type == asAbilityCastDef.type;
    }

    public override int GetHashCode()
    {
        // Values that are equal give equal sums, so the hash agrees with Equals.
        return (int)cardType + (int)type + entity.GetHashCode();
    }
}

public sealed class CarsAbilityService : Service
{
    private readonly EmitterContext emitterContext;
    private readonly AbilityContext abilityContext;

    private readonly RaycastHit2D[] castBuffer;
    private readonly IGroup<MotionEntity> speedEffectorsWithCard;
    private readonly Dictionary<CardType, IGroup<AbilityEntity>> onCarIndependents;
    private readonly Dictionary<CardType, IGroup<AbilityEntity>> independents;
    private readonly IGroup<AbilityEntity> preparations;

    public CarsAbilityService(Contexts contexts) : base(contexts)
    {
        emitterContext = contexts.emitter;
        abilityContext = contexts.ability;

        // At most 64 hits are read per cast, and further hits are not reported.
        castBuffer = new RaycastHit2D[64];
        speedEffectorsWithCard = contexts.motion.GetGroup(
            MotionMatcher.AllOf(
                MotionMatcher.SpeedEffector,
                MotionMatcher.Card,
                MotionMatcher.Handler
            )
        );

        // These are ability elements attached to a car through Handler; they are found when that
        // car's trigger is hit.
        onCarIndependents = new Dictionary<CardType, IGroup<AbilityEntity>>()
        {
            {
                CardType.AbsorbingShield, contexts.ability.GetGroup(
                AbilityMatcher.AllOf(AbilityMatcher.AbsorbingShieldElement,
                AbilityMatcher.Handler))
            },
            {
                CardType.Shield, contexts.ability.GetGroup(
                AbilityMatcher.AllOf(AbilityMatcher.ShieldElement,
                AbilityMatcher.Handler))
            },
            {
                CardType.Regeneration, contexts.ability.GetGroup(
                AbilityMatcher.AllOf(AbilityMatcher.Regeneration,
                AbilityMatcher.Handler))
            },
            {
                CardType.Flamethrower, contexts.ability.GetGroup(
                AbilityMatcher.AllOf(AbilityMatcher.Flamethrower,
                AbilityMatcher.Handler))
            },
            {
                CardType.HealingShield, contexts.ability.GetGroup(
                AbilityMatcher.AllOf(AbilityMatcher.HealingShieldElement,
                AbilityMatcher.Handler))
            }
        };

        // These are free-standing ability elements, found when their own trigger collider is hit.
        independents = new Dictionary<CardType, IGroup<AbilityEntity>>()
        {
            { CardType.Rocket, contexts.ability.GetGroup(AbilityMatcher.RocketElement) },
            { CardType.Shock, contexts.ability.GetGroup(AbilityMatcher.ShockShot) },
            { CardType.Mine, contexts.ability.GetGroup(AbilityMatcher.MineElement) },
            { CardType.RocketSwarm, contexts.ability.GetGroup(AbilityMatcher.RocketSwarmElement) },
            { CardType.Spikes, contexts.ability.GetGroup(AbilityMatcher.SpikesElement) },
            { CardType.Drone, contexts.ability.GetGroup(AbilityMatcher.DroneElement) },
            { CardType.SmartRocket, contexts.ability.GetGroup(AbilityMatcher.SmartRocketElement) },
        };

        preparations = contexts.ability.GetGroup(AbilityMatcher.AllOf(AbilityMatcher.Ability, AbilityMatcher.AbilityPreparation));
    }

    public EmitterEntity GetEmitterForAbilityWithType(AbilityEntity ability, EmitterType emitterType)
    {
        EmitterEntity[] emitters = emitterContext.GetEntities(EmitterMatcher.Handler);
        // Returns null when no emitter of that type belongs to the ability's car.
        EmitterEntity emitter = Array.Find(emitters, (candidate) => candidate.handler.value == ability.handler.value && candidate.emitter.type == emitterType);

        return emitter;
    }

    public void DestroyTargetIndicatorByHandler(AbilityEntity handler)
    {
        // Marks every indicator that points back to the given ability, which undoes
        // CreateTargetIndicatorForAbility.
        var groups = abilityContext.GetGroup(AbilityMatcher.AbilityHandler);
        foreach (AbilityEntity abilityEntity in groups)
        {
            if (abilityEntity.abilityHandler.value == handler)
                abilityEntity.isDestroyed = true;
        }
    }

    public void CreateTargetIndicatorForAbility(AbilityEntity abilityEntity, CarEntity targetCar)
    {
        // When the player is the target, the enemy-aim effect goes on the player's car. When the
        // player fires, the player-aim effect goes on the target. An attack between two non-player
        // cars gets no indicator.
        if (targetCar.isPlayer)
        {
            AbilityEntity indicator = Contexts.sharedInstance.ability.CreateEntity();
            indicator.AddParent(targetCar.bodyRotationRoot.value, false);
            indicator.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.RocketAimEnemy]);
            indicator.AddAbilityHandler(abilityEntity);
            indicator.isRocketAbilityEnemyAim = targetCar.isPlayer;
        }
        else if (abilityEntity.handler.value.isPlayer)
        {
            AbilityEntity indicator = Contexts.sharedInstance.ability.CreateEntity();
            indicator.AddParent(targetCar.bodyRotationRoot.value, false);
            indicator.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.RocketAimPlayer]);
            indicator.AddAbilityHandler(abilityEntity);
        }
    }

    public HashSet<AbilityCastDef> SphereCastAbilities(Vector2 center, float radius, HashSet<AbilityCastDef> outBuffer)
    {
        // The caller's set is cleared and refilled, so nothing from a previous call survives.
        outBuffer.Clear();
        // A zero direction and zero distance make this an overlap test of the circle at center.
        int hitsCount = Physics2D.CircleCastNonAlloc(center, radius, Vector2.zero, castBuffer, 0);
        for (int i = 0; i < hitsCount; ++i)
        {
            // A car trigger adds the speed effectors on that car, each keyed to the car, and the
            // ability elements attached to it, each keyed to its own ability entity.
            var carTrigger = castBuffer[i].collider.GetComponent<CarTriggerProvider>();
            if (carTrigger != null)
            {
                CarEntity carEntity = carTrigger.Entity;
                foreach (var speedEffector in speedEffectorsWithCard)
                {
                    if (speedEffector.handler.value == carEntity)
                    {
                        outBuffer.Add(new AbilityCastDef()
                        {
                            entity = carEntity,
                            cardType = speedEffector.card.type,
                            type = AbilityCastDef.Type.OnCar
                        });
                    }
                }

                foreach (var kvp in onCarIndependents)
                {
                    foreach (var ability in kvp.Value)
                    {
                        if (ability.handler.value == carEntity)
                        {
                            outBuffer.Add(new AbilityCastDef()
                            {
                                entity = ability,
                                cardType = kvp.Key,
                                type = AbilityCastDef.Type.Independent
                            });
                        }
                    }
                }
            }
            else
            {
                var abilityTrigger = castBuffer[i].collider.GetComponent<AbilityTriggerProvider>();
                if (abilityTrigger != null)
                {
                    foreach (var kvp in independents)
                    {
                        // An ability trigger is reported once under each independent group that
                        // contains its entity.
                        if (kvp.Value.ContainsEntity(abilityTrigger.Entity))
                        {
                            outBuffer.Add(new AbilityCastDef()
                            {
                                entity = abilityTrigger.Entity,
                                cardType = kvp.Key,
                                type = AbilityCastDef.Type.Independent
                            });
                        }
                    }
                }
            }
        }

        // Preparations are added regardless of position, so every ability still in preparation
        // appears in every result.
        foreach (var preparation in preparations)
        {
            outBuffer.Add(new AbilityCastDef()
            {
                entity = preparation,
                cardType = preparation.ability.type,
                type = AbilityCastDef.Type.Preparation
            });
        }

        return outBuffer;
    }

    public AbilityEntity GetAbilityByCarHandler(CarEntity handler, CardType cardType)
    {
        // Searches only entities that have both an ability reference and an owning car and are not
        // marked destroyed. Returns the first whose car matches and whose referenced ability has
        // the given card type, or null if none does.
        List<AbilityEntity> abilities = abilityContext.GetEntities(
            AbilityMatcher.AllOf(
                AbilityMatcher.AbilityHandler,
                AbilityMatcher.Handler
            ).NoneOf(
                AbilityMatcher.Destroyed
            )
        ).ToList<AbilityEntity>();

        return abilities.Find((a) => { return a.handler.value == handler && a.abilityHandler.value.ability.type == cardType; });
    }
}
