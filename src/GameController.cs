using Entitas;
using UnityEngine;

/// <summary>
/// The start, which the engine calls: Awake creates the contexts and services and sets the first
/// game state; Start builds the root systems, loads the player's saved state into the unique meta
/// entities and initializes the systems; each frame runs Execute then Cleanup.
/// </summary>
public sealed class GameController : SingletonMonoBehaviour<GameController>
{
    /// <summary>
    /// The parent of the race's objects.
    /// </summary>
    public Transform Game;

    /// <summary>
    /// The parent of popups.
    /// </summary>
    public Transform UiRoot;

    Contexts contexts;
    Services services;
    Systems systems;

    protected override void Awake()
    {
        base.Awake();

        contexts = Contexts.sharedInstance = new Contexts();
        services = Services.sharedInstance = new Services(contexts);

        // A first run starts in the tutorial's state until the race tutorial is finished; the pursuit's
        // tutorial, which keeps its saved step, runs in a pursuit.
        contexts.game.ReplaceGameState(Data.Tutorial.CurrentTutorialType == TutorialType.Race
            && Data.Tutorial.CurrentTutorial != TutorialStepType.Finish ? Data.Tutorial.State : GameState.HangarMain);
        // A race the game starts in is a default race; a launch from the hangar sets its own mode.
        if (PlaneSystems.PlaneOf(contexts.game.gameState.state) == GameState.Start)
            contexts.game.ReplaceGameMode(GameMode.Default);
    }

    void LoadPlayerState()
    {
        var prefs = services.PrefsService;
        var meta = contexts.meta;

        meta.isCoins = true;
        meta.coinsEntity.AddInteger(prefs.GetInt(CommonPrefsKeys.K_COINS, 0));
        meta.isGems = true;
        meta.gemsEntity.AddInteger(prefs.GetInt(CommonPrefsKeys.K_GEMS, 0));
        meta.isRank = true;
        meta.rankEntity.AddInteger(prefs.GetInt(CommonPrefsKeys.K_RANK, 0));
        meta.rankEntity.AddLeague(services.RankService.GetCurrentLeague());

        meta.SetSounds(prefs.GetBool(CommonPrefsKeys.K_SOUNDS, true));
        meta.SetMusic(prefs.GetBool(CommonPrefsKeys.K_MUSIC, true));
        meta.SetVibration(prefs.GetBool(CommonPrefsKeys.K_VIBRATION, true));
        meta.SetNotification(prefs.GetBool(CommonPrefsKeys.K_NOTIFICATION, true));
        meta.SetChestsGiveInfo(services.ChestsService.LoadChestsGiveInfo());
        services.ChestsService.LoadPlayerChests();

        contexts.ua.isUaSettings = true;
    }

    void Start()
    {
        systems = new Feature()
            .Add(new GameStateSystems(contexts, services))
            .Add(new TutorialSystems(contexts, services))
            .Add(new HangarShellsSystems(contexts, services))
            .Add(new HangarSlotSystems(contexts, services))
            .Add(new GameNotificationSystems(contexts, services))
            .Add(new GameNotificationHangarSlotCarsSystem(contexts, services))
            .Add(new ShopSystems(contexts, services))
            .Add(new CreateBankCellsSystem(contexts, services))
            .Add(new InitShopButtonsSystem(contexts, services))
            .Add(new ReduceShopTimeSystem(contexts, services))
            .Add(new LocalNotificationSystems(contexts, services))
            .Add(new AnalyticsSystems(contexts, services))
            .Add(services.GameService.Plane)
            .Add(new MetaSavingSystem(contexts, services))
            .Add(new ShowRewardedVideoSystem(contexts, services))
            .Add(new SoundSystems(contexts, services))
            .Add(new VibrationSystem(contexts, services))
            // The hangar's cards live as long as its slots and shells, whose creation they react
            // to; they get their views in the same frame, so their views hear their first values.
            .Add(new InitScrollCardsSystem(contexts, services))
            .Add(new InitScrollShellCardsSystem(contexts, services))
            .Add(new InitSlotCardsSystem(contexts, services))
            .Add(new InitSlotShellCardsSystem(contexts, services))
            .Add(new ViewSystems(contexts, services))
            // The proposals are shown or hidden on their views, made by the view systems.
            .Add(new ProposalSystems(contexts, services))
            // The scroll filter and the slot sort need the cards' views.
            .Add(new FilterScrollCardSystem(contexts, services))
            .Add(new FillEmptyCardSystem(contexts, services))
            .Add(new ScrollCandidateCardsSystem(contexts, services))
            .Add(new RemoveCandidateCardsSystem(contexts, services))
            .Add(new RemoveSelectedCardSystem(contexts, services))
            .Add(new SortSlotCardSystem(contexts, services))
            .Add(new EventSystems(contexts))
            .Add(new ScenarioEventSystems(contexts))
            .Add(new VibrationEventSystems(contexts));

        // The saved state is loaded once the systems exist, so they react to it as to any change
        // (the proposals' activation reacts to the rank's integer being set).
        LoadPlayerState();

        systems.Initialize();

        // The first state was set before these systems existed: switching to it builds its plane,
        // initialized after the root systems (the tutorial among them), and lets them react to it.
        services.GameService.SetGameStateWithSwitchPlane(contexts.game.gameState.state);
    }

    void Update()
    {
        systems.Execute();
        systems.Cleanup();
    }

    void OnApplicationFocus(bool hasFocus)
    {
        contexts.game.isGameFocus = hasFocus;
    }

    void OnApplicationPause(bool pauseStatus)
    {
        contexts.game.isGamePause = pauseStatus;
        if (pauseStatus)
            services.PrefsService.SetLong(CommonPrefsKeys.K_APP_PAUSE_TIMESTAMP, services.TimeService.Timestamp());
    }

    void OnDestroy()
    {
        // Destroyed before its first frame, it has built no systems.
        if (systems != null)
        {
            systems.TearDown();
            systems.DeactivateReactiveSystems();
        }

        services.CameraService.OnDestroy();
    }
}
