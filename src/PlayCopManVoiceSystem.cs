/*
 * Plays a cop voice during a pursuit when a non-player car stops being culled. A voice is only
 * allowed when no cooldown entity exists. Each voice creates a new VoiceCop entity with a
 * SoundDelay. SoundDelaySystem counts that delay down and removes it, which drops the entity from
 * copsVoices and allows the next voice.
 */
using System.Collections.Generic;

using Entitas;

public sealed class PlayCopManVoiceSystem : ReactiveSystem<CarEntity>
{
    private readonly GameContext gameContext;
    private readonly SoundContext soundContext;
    private readonly SoundService soundService;
    readonly IGroup<SoundEntity> copsVoices;

    public PlayCopManVoiceSystem(Contexts contexts, Services services) : base(contexts.car)
    {
        gameContext = contexts.game;
        soundContext = contexts.sound;
        soundService = services.SoundService;
        copsVoices = contexts.sound.GetGroup(SoundMatcher.AllOf(SoundMatcher.VoiceCop,SoundMatcher.SoundDelay));

    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context)
    {
        return context.CreateCollector(CarMatcher.Culled.Removed());
    }

    protected override bool Filter(CarEntity entity)
    {
        // copsVoices.count == 0 acts as the cooldown check. Cars that come into view while a delay
        // is still running play nothing.
        return gameContext.hasGameMode && gameContext.gameMode.value == GameMode.Pursuit && entity.hasCar &&
               !entity.isDestroyed && !entity.isPlayer && !entity.isCulled && copsVoices.count==0;
    }

    protected override void Execute(List<CarEntity> entities)
    {
        // One cooldown entity and one voice are created per batch, however many cars were
        // collected.
        var soundEntity = soundContext.CreateEntity();
        soundEntity.isVoiceCop = true;
        soundEntity.AddSoundDelay(Data.Pursuit.delayBetweenCopsVoices);
        
        soundService.PlayVoiceCops(false);
    }
}
