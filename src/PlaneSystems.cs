using Entitas;

/// <summary>
/// The systems of the plane that the game state belongs to: the race (Start, Game, Result) or a
/// screen with systems of its own (League). GameService switches the plane before it sets the
/// state, so the new plane's systems see the change; leaving a plane tears its systems down.
/// </summary>
public sealed class PlaneSystems : IExecuteSystem, ICleanupSystem, ITearDownSystem
{
    readonly Contexts contexts;

    Systems systems;
    GameState plane;

    public PlaneSystems(Contexts contexts)
    {
        this.contexts = contexts;
    }

    /// <summary>
    /// The state that stands for the plane of the given state; states that share a plane give the
    /// same one.
    /// </summary>
    public static GameState PlaneOf(GameState state)
    {
        switch (state)
        {
            case GameState.Start:
            case GameState.Game:
            case GameState.Result:
                return GameState.Start;
            case GameState.League:
                return state;
            default:
                return GameState.None;
        }
    }

    /// <summary>
    /// Tears down the current plane and builds the one of the given state, unless it is the same.
    /// Returns whether a new plane was built; it is initialized by Initialize.
    /// </summary>
    public bool Switch(GameState state)
    {
        if (systems != null && PlaneOf(state) == plane)
            return false;

        TearDown();
        plane = PlaneOf(state);
        systems = Create(plane, contexts, Services.sharedInstance);
        return true;
    }

    public void Initialize()
    {
        systems.Initialize();
    }

    public void Execute()
    {
        systems?.Execute();
    }

    public void Cleanup()
    {
        systems?.Cleanup();
    }

    public void TearDown()
    {
        if (systems == null)
            return;

        systems.TearDown();
        systems.DeactivateReactiveSystems();
        systems = null;
    }

    static Systems Create(GameState plane, Contexts contexts, Services services)
    {
        var systems = new Feature();
        switch (plane)
        {
            case GameState.Start:
                systems.Add(new CheckFinishSystem(contexts, services));
                systems.Add(new CreateEnergyBoostSystem(contexts));
                systems.Add(new ScenarioSystems(contexts, services));
                systems.Add(new TearDownScenarioSystem(contexts, services));
                // The race is built after the scenario has set the number of cars.
                systems.Add(new InitLocationSystem(contexts, services));
                systems.Add(new InitCarsSystem(contexts, services));
                systems.Add(new SendScenarioTutorialEventSystem(contexts, services));
                systems.Add(new CarEnergySystems(contexts, services));
                systems.Add(new ReduceCardCooldownSystem(contexts, services));
                systems.Add(new BotUseCardSystem(contexts, services));
                systems.Add(new CarPhysicsSystems(contexts, services));
                // Before the pieces, which are placed by the camera.
                systems.Add(new CameraFollowSystem(contexts, services));
                systems.Add(new ChunkSystems(contexts, services));
                systems.Add(new AbilityElementSystems(contexts, services));
                // After the abilities, so a shock bullet that reached its target's place in a frame
                // finds it there before the cars move on.
                systems.Add(new CarsMotionSystem(contexts, services));
                // After the elements' timers, so it sees a turbo flame flagged destroyed before
                // the views' destroy system removes it in the same frame.
                systems.Add(new TurboFinishAwaitSystem(contexts, services));
                systems.Add(new CreateSlowdownSystem(contexts, services));
                systems.Add(new CarHealthTestInputSystem(contexts, services));
                systems.Add(new CarHealthSystems(contexts, services));
                // After the cars' health, so its killstreak and cops-destroyed counters see a car
                // destroyed before the views' destroy system removes it in the same frame.
                systems.Add(new GameSystems(contexts, services));

                // A destroyed car takes down what it handles: its abilities, their preparations,
                // elements and emitters; the rockets aimed at it lose their target.
                systems.Add(new DestroyAbilityByHandlerSystem(contexts, services));
                systems.Add(new DestroyAbilityPreparationByHandlerSystem(contexts, services));
                systems.Add(new DestroyDroneBulletsSystem(contexts, services));
                systems.Add(new DestroyDroneByHandlerSystem(contexts, services));
                systems.Add(new DestroyEmittersByHandlerSystem(contexts, services));
                systems.Add(new DestroyFlamethrowerByHandlerSystem(contexts, services));
                systems.Add(new DestroyMineElementByHandlerSystem(contexts, services));
                systems.Add(new DestroyRegenerationByHandlerSystem(contexts, services));
                systems.Add(new DestroyRocketByTargetSystem(contexts, services));
                systems.Add(new DestroyHandledByAbilityEntitiesSystem(contexts, services));
                systems.Add(new DestroyEmitterSystem(contexts, services));
                systems.Add(new TearDownAbilitySystem(contexts, services));

                systems.Add(new PursuitSystems(contexts, services));
                systems.Add(new PursuitNextCopCreateSystem(contexts, services));
                systems.Add(new PursuitCopOffscreenSetSystem(contexts, services));
                systems.Add(new PursuitCopOffscreenDestroySystem(contexts, services));
                systems.Add(new PursuitCopDestroyScoreSystem(contexts, services));
                systems.Add(new PursuitWaveCarsRemainingSystem(contexts, services));
                systems.Add(new PursuitWaveStopSystem(contexts, services));
                systems.Add(new PursuitWaveStopOnPlayerDestroySystem(contexts, services));
                systems.Add(new PursuitEnergyBoostSystem(contexts, services));
                // Before the pursuit tutorial, which starts when the Wanted announcer closes.
                systems.Add(new AnnouncerTimeSystem(contexts, services));
                systems.Add(new PursuitTutorialCreateSystem(contexts, services));
                systems.Add(new PursuitTutorialRemoveSystem(contexts, services));

                systems.Add(new AbilityPreparationSoundSystem(contexts, services));
                systems.Add(new CheckDestroyAbilityHandlerSoundsSystem(contexts, services));
                systems.Add(new CheckDestroyCarHandlerSoundsSystem(contexts, services));
                systems.Add(new DestroyGameSoundsSystem(contexts, services));
                break;
            case GameState.League:
                systems.Add(new LeagueSystems(contexts, services));
                break;
        }
        return systems;
    }
}
