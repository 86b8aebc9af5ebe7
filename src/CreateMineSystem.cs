using System.Collections.Generic;
using Entitas;

/// <summary>
/// Lays a mine for the casting car; the car's Gun emitter (MineEmitterBehaviour) places it. The
/// mine blinks for the level's blinkingTime before it is armed.
/// </summary>
public sealed class CreateMineSystem : ReactiveSystem<AbilityEntity>
{
    private readonly AbilityContext abilityContext;
    private readonly SoundService soundService;

    public CreateMineSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        abilityContext = contexts.ability;
        soundService = services.SoundService;
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.Ability.NoneOf(AbilityMatcher.AbilityPreparation));
    }

    protected override bool Filter(AbilityEntity entity)
    {
        return entity.hasAbility && !entity.hasAbilityPreparation && entity.ability.type.Equals(CardType.Mine);
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var entity in entities)
        {
            var info = ((MineAbilityData)Data.Cards.GetCardAbilityData(entity.ability.type)).GetInfo(entity.level.value);
            AbilityEntity mine = abilityContext.CreateEntity();
            mine.AddMineElement(info);
            mine.AddHandler(entity.handler.value);
            mine.AddElementBlink(info.blinkingTime);
            // Parented to the game root so the mine stays put while the car drives on.
            mine.AddParent(GameController.Instance.Game, false);
            soundService.PlaySoundAbility("mine_put", entity);
        }
    }
}
