/*
 * Settles a race once the player's game entity gets a Place, then switches the game state to
 * Result. In Default and Pvp modes it may queue a result-screen chest and plays a result sound
 * that depends on the place. In every mode except Pursuit it applies the rank change, refreshes
 * the league and pays coins. On teardown, DestroyResultChestSystem and DestroyFinishDataSystem
 * flag the chest and Place entities as destroyed.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;
using System.Collections.Generic;

public sealed class ResultStateOnFinishSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    private readonly MetaContext metaContext;
    private readonly StatsContext statsContext;

    private readonly ChestsService chestsService;
    private readonly SoundService soundService;
    private readonly CurrencyService currencyService;
    private readonly RankService rankService;

    public ResultStateOnFinishSystem(Contexts contexts, Services services) : base(contexts.game)
    {
        this.gameContext = contexts.game;
        this.metaContext = contexts.meta;
        this.statsContext = contexts.stats;

        this.chestsService = services.ChestsService;
        this.soundService = services.SoundService;
        this.currencyService = services.CurrencyService;
        this.rankService = services.RankService;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Place);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasPlace && entity.isPlayer;
    }
    protected override void Execute(List<GameEntity> entities)
    {
        // Only the first collected entity is used, and the filter lets through only player
        // entities with a Place.
        GameEntity playerEntity = entities[0];

        switch (gameContext.gameMode.value)
        {
            case GameMode.Default:
            case GameMode.Pvp:

                // A null or empty id means no chest for this race count, place and mode, so no
                // chest entity is created.
                string idChestGiver = chestsService.GetIdChestGiverRaceResult(statsContext.countRace.value, playerEntity.place.value, gameContext.gameMode.value);

                if (!string.IsNullOrEmpty(idChestGiver))
                {
                    MetaEntity metaEntity = metaContext.CreateEntity();
                    metaEntity.AddResultScreenChest(idChestGiver);
                }

                if (playerEntity.place.value == 1)
                {
                    soundService.PlaySound("ui_gameresult_first_place");
                    // Fades the music to 0 over the given duration so the result sound stands out.
                    soundService.ChangeSoundVolume(soundService.MusicEntity, 0f, 2f);
                }                    
                else
                {
                    // Same two-second music fade as the first-place branch, with a different
                    // sound.
                    soundService.PlaySound("ui_gameresult_not_first_place");
                    soundService.ChangeSoundVolume(soundService.MusicEntity, 0f, 2f);
                }
                break;
        }

        if (gameContext.gameMode.value != GameMode.Pursuit)
        {
            int diffRank = rankService.GetRankDeltaForPlace(metaContext.rankEntity.integer.value, playerEntity.place.value, gameContext.gameMode.value);
            // Adds the rank delta and floors the result at 0, so rank 10 with a delta of -15
            // becomes 0.
            metaContext.rankEntity.ReplaceInteger(UnityEngine.Mathf.Clamp(metaContext.rankEntity.integer.value + diffRank, 0, int.MaxValue));
            metaContext.rankEntity.isReplaced = true;

            // Reads the league from the shared Services instance and replaces League only when the
            // value differs.
            if(Services.sharedInstance.RankService.GetCurrentLeague() != metaContext.rankEntity.league.value)
            {
                metaContext.rankEntity.ReplaceLeague(Services.sharedInstance.RankService.GetCurrentLeague());
            }

            MetaEntity meta = metaContext.coinsEntity;
            int currency = currencyService.GetCoinsForPlace(playerEntity.place.value, gameContext.gameMode.value);
            // Coins for the place are added to the balance and recorded as a match-result earning.
            meta.ReplaceInteger(meta.integer.value + currency);
            meta.ReplaceCurrencyAnalyticsEarn(currency, CurrencyGetActivityType.MatchResult);
        }

        // Reached in every mode, including Pursuit and modes outside the switch.
        gameContext.ReplaceGameState(GameState.Result);
    }
}
