/*
 * Turns each Drone ability, once it is no longer in preparation, into its own drone entity for the
 * casting car. The entity carries the level's info and the data's emitterDuration, and it starts
 * under the car's Gun emitter.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Launches a drone from the casting car's Gun emitter. It leaves the emitter after the ability's
/// emitterDuration (DroneLaunchSystem), keeps its place in the moving world, aims with a
/// DroneTargetCarSelector and fires its bullets over info.duration (DroneShootSystem).
/// </summary>
public sealed class CreateDroneSystem : ReactiveSystem<AbilityEntity>
{
    private readonly Contexts contexts;
    private readonly Services services;
    private readonly CarsAbilityService carsAbilityService;

    public CreateDroneSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        this.contexts = contexts;
        this.services = services;
        carsAbilityService = services.CarsAbilityService;
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        // The collector fires when an entity comes to hold Ability without AbilityPreparation, so
        // an ability that was being prepared is picked up once its preparation is removed.
        return context.CreateCollector(AbilityMatcher.Ability.NoneOf(AbilityMatcher.AbilityPreparation));
    }

    protected override bool Filter(AbilityEntity entity)
    {
        // Checked again because the entity may have changed between being collected and Execute.
        // The other ability types share this trigger and are left to their own systems.
        return entity.hasAbility && !entity.hasAbilityPreparation && entity.ability.type.Equals(CardType.Drone);
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var entity in entities)
        {
            var data = (DroneAbilityData)Data.Cards.GetCardAbilityData(entity.ability.type);
            var info = data.GetInfo(entity.level.value);
            CarEntity car = entity.handler.value;
            AbilityEntity drone = contexts.ability.CreateEntity();
            drone.AddHandler(car);
            // The drone starts from the car's relative position at the moment of the cast.
            drone.AddRelativePosition(car.relativePosition.value);
            drone.AddTargetSelector(new DroneTargetCarSelector(car, drone, contexts, services, info));
            drone.AddDroneLaunch(data.emitterDuration);
            drone.AddAsset(Data.Assets.abilityElements[AbilityElementType.Drone]);
            // The Gun emitter is found through the casting ability, and its view's Transform
            // becomes the drone's parent.
            drone.AddParent(carsAbilityService.GetEmitterForAbilityWithType(entity, EmitterType.Gun).view.value.Transform, false);
            drone.AddDroneElement(info);
        }
    }
}
