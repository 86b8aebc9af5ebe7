/*
 * Chooses background music when a game state is set. Game, Result and Start use the in-game track,
 * and every other state uses the hangar track. If the unique music entity's asset already matches
 * the chosen key's path, nothing is played, so the same track is not restarted.
 */
using Entitas;

public sealed class SoundBackgroundSystem :  ReactiveSystem<GameEntity>
{
    readonly SoundContext soundContext;
    private readonly SoundService soundService;

    public SoundBackgroundSystem(Contexts contexts, Services services) : base(contexts.game)
    {
        soundContext = contexts.sound;
        soundService = services.SoundService;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.GameState.Added());

    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
    {
        // Only the state of the first collected entity is used.
        var gameEntity = entities[0];
        string sound = null;
        switch (gameEntity.gameState.state)
        {
            case GameState.Game:
            case GameState.Result:
                sound = "background_music_ingame";
                break;
            case GameState.Start:
                sound = "background_music_ingame";
                break;
            default:
                sound = "background_music_hangar";
                break;
        }

        // A music entity must exist before its asset name can be compared with the path stored for
        // the key.
        if (soundContext.isSoundMusic &&
            soundContext.soundMusicEntity.asset.name == Data.SoundsData.GetSoundPathByKey(sound).path)
            return;

        soundService.PlayMusic(sound);
    }
}
