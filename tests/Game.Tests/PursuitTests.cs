using Entitas.Unity;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PursuitTests
{
    const string K_STARS_COUNT = "K_PROPOSAL_PURSUIT_STARS_COUNT";
    const string K_STARS_UNLOCK_TIMESTAMP = "K_PROPOSAL_PURSUIT_STARS_UNLOCK_TIMESTAMP";
    const string K_PURSUIT_TUTORIAL_SHOWN = "K_PURSUIT_TUTORIAL_SHOWN";

    /// <summary>
    /// A player past the tutorial, at the rank of the pursuit's league link, in the main hangar; unless
    /// told otherwise, one who has seen the pursuit's tutorial.
    /// </summary>
    static GameRun StartInHangar(long starsUnlockTimestamp = 0, bool pursuitTutorialShown = true)
    {
        var run = GameRun.InHangar((CommonPrefsKeys.K_RANK, Data.Rank.GetLeagueLinkForGameMode(GameMode.Pursuit).actualValue),
            (K_PURSUIT_TUTORIAL_SHOWN, pursuitTutorialShown ? 1 : 0));
        // The proposal's cooldown is saved as a long, not an int: it goes into the running game, which then starts again.
        if (starsUnlockTimestamp > 0)
        {
            run.Services.PrefsService.SetLong(K_STARS_UNLOCK_TIMESTAMP, starsUnlockTimestamp);
            run.Restart();
        }
        run.Frames(2);
        return run;
    }

    /// <summary>
    /// The proposal's tap, then the countdown.
    /// </summary>
    static PursuitEntity StartPursuit(GameRun run)
    {
        EngineLoop.Live<PursuitStarsProposalBehaviour>().Single().StartPursuit();
        run.Frames(300);
        return run.Contexts.pursuit.waveEntity;
    }

    /// <summary>
    /// The game's debug key K takes the first cop's health away, a second after another.
    /// </summary>
    static void DestroyCopsUntil(GameRun run, System.Func<bool> done)
    {
        for (int i = 0; i < 30 && !done(); i++)
        {
            run.Frames(60);
            EngineLoop.PressKey(KeyCode.K);
            run.Frames(1);
        }
    }

    [Fact]
    public void AProposalTapRunsAPursuitWaveByWaveToTheResultAndAddsItsStars()
    {
        using var run = StartInHangar();
        Assert.True(EngineLoop.Live<PursuitStarsProposalBehaviour>().Single().gameObject.activeSelf);

        var wave = StartPursuit(run);
        Assert.Equal(GameMode.Pursuit, run.Contexts.game.gameMode.value);
        Assert.Equal(GameState.Game, run.Contexts.game.gameState.state);
        // The player starts alone, with no finish ahead; the first cop comes after the delay.
        Assert.True(run.Contexts.car.GetEntities(CarMatcher.Car).Single().isPlayer);
        Assert.False(run.Contexts.location.isFinishFlag);
        run.Frames(200);
        var cop = run.Contexts.car.GetEntities(CarMatcher.Car).Single(car => !car.isPlayer);
        Assert.Equal(CarType.Police, cop.car.type);
        Assert.True(cop.hasBot);

        DestroyCopsUntil(run, () => wave.score.value > 0);
        Assert.Equal(Data.Pursuit.waveDefs[0].killScore, wave.score.value);
        Assert.Equal(1, run.Contexts.game.killstreak.value);

        DestroyCopsUntil(run, () => wave.waveNumber.value == 2);
        Assert.Equal(2 * Data.Pursuit.waveDefs[0].killScore + Data.Pursuit.waveDefs[0].waveScore, wave.score.value);

        DestroyCopsUntil(run, () => wave.isFinished);
        run.Frames(2);
        Assert.Equal(GameState.Result, run.Contexts.game.gameState.state);
        Assert.True(run.Contexts.game.GetEntities(GameMatcher.Place).Single().isPlayer);
        Assert.Equal(5, run.Contexts.stats.copsDestroyedEntity.integer.value);
        // The stars of the waves reached, saved; no coins.
        Assert.Equal(2, run.Contexts.proposal.pursuitStarsEntity.integer.value);
        Assert.Equal(2, PlayerPrefs.GetInt(K_STARS_COUNT, 0));
        Assert.Equal(0, run.Contexts.meta.coinsEntity.integer.value);
    }

    [Fact]
    public void AFirstPursuitShowsItsTutorialOnceTheWantedAnnouncerClosesWithTheChaseFrozenUntilItsTap()
    {
        using var run = StartInHangar(pursuitTutorialShown: false);
        var wave = StartPursuit(run);
        Assert.Equal(AnnouncerType.Wanted, run.Contexts.ui.GetEntities(UiMatcher.Announcer).Single().announcer.type);
        Assert.False(run.Contexts.game.hasTutorial);

        run.Frames(60);
        Assert.Empty(run.Contexts.ui.GetEntities(UiMatcher.Announcer));
        Assert.Equal(TutorialStepType.UseCard, run.Contexts.game.tutorial.type);
        // The chase stands still: the wave's time, and no cop comes.
        var timeLeft = wave.timeRemaining.value;
        run.Frames(300);
        Assert.Equal(timeLeft, wave.timeRemaining.value);
        Assert.Single(run.Contexts.car.GetEntities(CarMatcher.Car));

        EngineLoop.Live<TutorialNextStepBehaviour>().First().NextTutorialStep();
        run.Frames(200);
        Assert.False(run.Contexts.game.hasTutorial);
        Assert.True(wave.timeRemaining.value < timeLeft);
        Assert.Equal(2, run.Contexts.car.GetEntities(CarMatcher.Car).Length);

        // The next start is in the hangar, and its pursuit has no tutorial.
        run.Restart();
        run.Frames(2);
        Assert.Equal(GameState.HangarMain, run.Contexts.game.gameState.state);
        StartPursuit(run);
        run.Frames(60);
        Assert.False(run.Contexts.game.hasTutorial);
    }

    [Fact]
    public void TheProposalShowsWhenTheRankReachesItsLeagueLink()
    {
        using var run = new GameRun();
        run.Frames(2);
        // A new player's rank is below the link from the start.
        var proposal = run.Contexts.proposal.GetEntities(ProposalMatcher.PursuitStars).Single().view.value.Transform.gameObject;
        Assert.False(proposal.activeSelf);
        var rank = run.Contexts.meta.rankEntity;
        var linkRank = Data.Rank.GetLeagueLinkForGameMode(GameMode.Pursuit).actualValue;

        rank.ReplaceInteger(linkRank - 1);
        run.Frames(1);
        Assert.False(proposal.activeSelf);

        rank.ReplaceInteger(linkRank);
        run.Frames(1);
        Assert.True(proposal.activeSelf);
    }

    [Fact]
    public void ThePlayerDestroyedFailsThePursuitWithAStarForEachWaveCleared()
    {
        using var run = StartInHangar();
        var wave = StartPursuit(run);
        DestroyCopsUntil(run, () => wave.waveNumber.value == 2);
        run.Frames(300);

        EngineLoop.PressKey(KeyCode.D);
        run.Frames(300);

        Assert.True(wave.isFailed);
        Assert.Equal(1, PlayerPrefs.GetInt(K_STARS_COUNT, 0));
        // The cops stop; no place is given, so the run stays in the game.
        Assert.All(run.Contexts.car.GetEntities(CarMatcher.Car), car => Assert.Equal(0, car.timeScale.value));
        Assert.Empty(run.Contexts.game.GetEntities(GameMatcher.Place));
        Assert.Equal(GameState.Game, run.Contexts.game.gameState.state);
    }

    [Fact]
    public void ASavedCooldownOfTheProposalHoldsTheStarsOfAPursuitBack()
    {
        using var run = StartInHangar(new TimeService().Timestamp() + 1000);
        Assert.True(run.Contexts.proposal.pursuitStarsEntity.hasTimeRemaining);

        var wave = StartPursuit(run);
        DestroyCopsUntil(run, () => wave.isFinished);
        run.Frames(2);

        Assert.Equal(GameState.Result, run.Contexts.game.gameState.state);
        Assert.Equal(0, run.Contexts.proposal.pursuitStarsEntity.integer.value);
    }

    [Fact]
    public void ACopDestroyedByTheBulletsOfThePlayersDroneScores()
    {
        using var run = StartInHangar();
        Data.Cards.GetCardData(CardType.Drone).IncreaseQuantity();
        Data.Shells.SavedSlots = new List<ShellSlot> { new ShellSlot { shell = Data.Shells.defaultShellData, abilities = new List<string> { Data.Cards.GetCardData(CardType.Drone).id } } };
        run.Restart();
        run.Frames(2);
        var wave = StartPursuit(run);
        run.Frames(200);
        var cop = run.Contexts.car.GetEntities(CarMatcher.Car).Single(car => !car.isPlayer);
        // It came in from offscreen into the camera's view.
        Assert.False(cop.isOffscreen);
        // Worn down to one bullet's damage.
        cop.ReplaceCarHealth(2, cop.carHealth.max);
        // Nor does it shield itself from the bullets.
        cop.ReplaceBotCooldown(1000);
        for (int i = 0; i < 600 && cop.hasShield; i++)
            run.Frames(1);

        EngineLoop.Live<CardButtonBehaviour>().Single(view => ((CardEntity)view.gameObject.GetEntityLink().entity).card.type == CardType.Drone).UseCard();
        for (int i = 0; i < 600 && wave.score.value == 0; i++)
            run.Frames(1);
        Assert.False(cop.isEnabled);
        Assert.Equal(Data.Pursuit.waveDefs[0].killScore, wave.score.value);
        Assert.Equal(1, run.Contexts.stats.copsDestroyedEntity.integer.value);
    }

    [Fact]
    public void ACopComesIntoViewWithAVoiceAndOneLeftByItsWaveGoesOnceTheCameraNoLongerSeesIt()
    {
        using var run = StartInHangar();
        var wave = StartPursuit(run);
        run.Frames(200 + 60 * (int)Data.Pursuit.waveDefs[0].carsInterval);
        var cops = run.Contexts.car.GetEntities(CarMatcher.Car).Where(car => !car.isPlayer).ToArray();
        Assert.Equal(2, cops.Length);
        Assert.All(cops, cop => Assert.False(cop.isCulled));
        Assert.Single(run.Contexts.sound.GetEntities(SoundMatcher.VoiceCop));

        // The wave's time runs out with its cops alive: they leave it, and one falls far behind.
        wave.ReplaceTimeRemaining(0.01f);
        run.Frames(2);
        Assert.Equal(2, wave.waveNumber.value);
        cops[0].ReplaceRelativePosition(Vector3.left * 200);
        run.Frames(2);
        Assert.False(cops[0].isEnabled);
        Assert.True(cops[1].isEnabled);

        // The last wave's time runs out too: it scores as the first did.
        wave.ReplaceTimeRemaining(0.01f);
        run.Frames(2);
        Assert.Equal(Data.Pursuit.waveDefs[0].waveScore + Data.Pursuit.waveDefs[1].waveScore, wave.score.value);
    }
}
