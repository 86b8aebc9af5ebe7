using System.Collections.Generic;
using Entitas;

/// <summary>
/// Fires a Rocket's rocket, or a RocketSwarm's one swarm rocket, at the car that the caster's
/// ForwardCarThenClosestSelector picks; the car's Gun emitter (RocketEmitterBehaviour,
/// RocketSwarmEmitterBehaviour) gives it its start position. It is launched for the ability's
/// emitterDuration (RocketLaunchSystem; a swarm rocket bursts out, RocketSwarmLaunchBehaviour) and
/// then homes on its target (RocketTargetBehaviour, RocketSwarmTargetBehaviour). With no car to aim
/// at, nothing is fired.
/// </summary>
public sealed class CreateRocketSystem : ReactiveSystem<AbilityEntity>
{
    private readonly Contexts contexts;
    private readonly Services services;

    public CreateRocketSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        this.contexts = contexts;
        this.services = services;
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.Ability.NoneOf(AbilityMatcher.AbilityPreparation));
    }

    protected override bool Filter(AbilityEntity entity)
    {
        return entity.hasAbility && !entity.hasAbilityPreparation
            && (entity.ability.type == CardType.Rocket || entity.ability.type == CardType.RocketSwarm);
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var entity in entities)
        {
            CarEntity target = new ForwardCarThenClosestSelector(entity.handler.value, contexts, services).GetCar();
            if (target == null)
            {
                continue;
            }

            var data = Data.Cards.GetCardAbilityData(entity.ability.type);
            AbilityEntity rocket = contexts.ability.CreateEntity();
            rocket.AddHandler(entity.handler.value);
            rocket.AddTarget(target);
            rocket.AddParent(GameController.Instance.Game, false);
            if (entity.ability.type == CardType.Rocket)
            {
                rocket.AddRocketLaunch(data.emitterDuration);
                rocket.AddAsset(Data.Assets.abilityElements[AbilityElementType.Rocket]);
                rocket.AddRocketElement(((RocketAbilityData)data).GetInfo(entity.level.value));
            }
            else
            {
                rocket.AddRocketSwarmLaunch(data.emitterDuration);
                rocket.AddAsset(Data.Assets.abilityElements[AbilityElementType.RocketSwarm]);
                rocket.AddRocketSwarmElement(((RocketSwarmAbilityData)data).GetInfo(entity.level.value));
            }
        }
    }
}
