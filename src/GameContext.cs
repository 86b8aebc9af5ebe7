/*
 * Builds the Game entity context from the lookup tables and adds accessors for its unique
 * components. Value components such as DelayedState, GameMode, GameState, Killstreak,
 * TimeToStartGame, TutorialAnnouncer and Tutorial get a pattern of methods. An entity getter finds
 * the single holder through GetGroup. The component getter and has property build on that getter.
 * Set refuses a second holder, Replace creates or updates, and Remove destroys the holder. Flag
 * components such as GameFocus, GamePause and Session get an entity getter and an is property.
 * Each entity lookup runs when the accessor is read, so nothing is cached in this class.
 */
using Entitas;

/// <summary>
/// Entity context for Game. Unique components have single-entity accessors below: GetSingleEntity
/// returns null when no entity holds one and throws when more than one does.
/// </summary>
public sealed class GameContext : Entitas.Context<GameEntity> {

    /// <summary>
    /// Total components sizes every entity's component array. The 0 is the first creation index
    /// handed out. SafeAERC tracks each owner that retains an entity. The last lambda makes a new
    /// GameEntity when the context has no pooled one to reuse.
    /// </summary>
    public GameContext()
        : base(GameComponentsLookup.TotalComponents,
               0,
               new ContextInfo(
                   "Game",
                   GameComponentsLookup.componentNames,
                   GameComponentsLookup.componentTypes
               ),
               (entity) => new Entitas.SafeAERC(entity),
               () => new GameEntity())
        { }

    public GameEntity delayedStateEntity { get { return GetGroup(GameMatcher.DelayedState).GetSingleEntity(); } }
    /// <summary>
    /// Reading this when no entity holds DelayedState dereferences null and throws a
    /// NullReferenceException, so check hasDelayedState first.
    /// </summary>
    public DelayedStateComponent delayedState { get { return delayedStateEntity.delayedState; } }
    /// <summary>
    /// True only when exactly one holder exists. With two holders, the lookup throws before a value
    /// is returned.
    /// </summary>
    public bool hasDelayedState { get { return delayedStateEntity != null; } }

    /// <summary>
    /// Creates a fresh entity that carries only this component. The entity is returned so the
    /// caller can add more to it.
    /// </summary>
    public GameEntity SetDelayedState(GameState newValue) {
        if (hasDelayedState) {
            throw new Entitas.EntitasException("Could not set DelayedState!\n" + this + " already has an entity with DelayedStateComponent!",
                "You should check if the context already has a delayedStateEntity before setting it or use context.ReplaceDelayedState().");
        }
        var entity = CreateEntity();
        entity.AddDelayedState(newValue);
        return entity;
    }

    /// <summary>
    /// Absent, it goes through SetDelayedState. Present, it replaces the value on the existing
    /// entity, so that entity and any listeners on it are kept.
    /// </summary>
    public void ReplaceDelayedState(GameState newValue) {
        var entity = delayedStateEntity;
        if (entity == null) {
            entity = SetDelayedState(newValue);
        } else {
            entity.ReplaceDelayedState(newValue);
        }
    }

    /// <summary>
    /// Destroys the whole holding entity, not just the component, so any other components on it go
    /// too. With no holder this throws a NullReferenceException.
    /// </summary>
    public void RemoveDelayedState() {
        delayedStateEntity.Destroy();
    }

    public GameEntity gameFocusEntity { get { return GetGroup(GameMatcher.GameFocus).GetSingleEntity(); } }

    /// <summary>
    /// Setting the value the context already has does nothing. Setting true creates a new entity
    /// carrying only the flag. Setting false destroys the flag's entity along with anything else it
    /// holds.
    /// </summary>
    public bool isGameFocus {
        get { return gameFocusEntity != null; }
        set {
            var entity = gameFocusEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isGameFocus = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Same pattern as DelayedState, for the race's GameMode.
    /// </summary>
    public GameEntity gameModeEntity { get { return GetGroup(GameMatcher.GameMode).GetSingleEntity(); } }
    public GameModeComponent gameMode { get { return gameModeEntity.gameMode; } }
    public bool hasGameMode { get { return gameModeEntity != null; } }

    public GameEntity SetGameMode(GameMode newValue) {
        if (hasGameMode) {
            throw new Entitas.EntitasException("Could not set GameMode!\n" + this + " already has an entity with GameModeComponent!",
                "You should check if the context already has a gameModeEntity before setting it or use context.ReplaceGameMode().");
        }
        var entity = CreateEntity();
        entity.AddGameMode(newValue);
        return entity;
    }

    /// <summary>
    /// When GameMode is already Default, ReplaceGameMode(GameMode.Pvp) keeps the same entity and
    /// swaps its value. When no holder exists, the same call creates one.
    /// </summary>
    public void ReplaceGameMode(GameMode newValue) {
        var entity = gameModeEntity;
        if (entity == null) {
            entity = SetGameMode(newValue);
        } else {
            entity.ReplaceGameMode(newValue);
        }
    }

    public void RemoveGameMode() {
        gameModeEntity.Destroy();
    }

    public GameEntity gamePauseEntity { get { return GetGroup(GameMatcher.GamePause).GetSingleEntity(); } }

    /// <summary>
    /// The same toggle pattern as isGameFocus. Setting true twice creates only one entity.
    /// </summary>
    public bool isGamePause {
        get { return gamePauseEntity != null; }
        set {
            var entity = gamePauseEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isGamePause = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity gameStateEntity { get { return GetGroup(GameMatcher.GameState).GetSingleEntity(); } }
    public GameStateComponent gameState { get { return gameStateEntity.gameState; } }
    public bool hasGameState { get { return gameStateEntity != null; } }

    /// <summary>
    /// The parameter is named newState. This throws when a GameState holder already exists; use
    /// ReplaceGameState to change the state.
    /// </summary>
    public GameEntity SetGameState(GameState newState) {
        if (hasGameState) {
            throw new Entitas.EntitasException("Could not set GameState!\n" + this + " already has an entity with GameStateComponent!",
                "You should check if the context already has a gameStateEntity before setting it or use context.ReplaceGameState().");
        }
        var entity = CreateEntity();
        entity.AddGameState(newState);
        return entity;
    }

    public void ReplaceGameState(GameState newState) {
        var entity = gameStateEntity;
        if (entity == null) {
            entity = SetGameState(newState);
        } else {
            entity.ReplaceGameState(newState);
        }
    }

    public void RemoveGameState() {
        gameStateEntity.Destroy();
    }

    public GameEntity killstreakEntity { get { return GetGroup(GameMatcher.Killstreak).GetSingleEntity(); } }
    /// <summary>
    /// This throws a NullReferenceException when no killstreak holder exists.
    /// </summary>
    public KillstreakComponent killstreak { get { return killstreakEntity.killstreak; } }
    public bool hasKillstreak { get { return killstreakEntity != null; } }

    public GameEntity SetKillstreak(int newValue) {
        if (hasKillstreak) {
            throw new Entitas.EntitasException("Could not set Killstreak!\n" + this + " already has an entity with KillstreakComponent!",
                "You should check if the context already has a killstreakEntity before setting it or use context.ReplaceKillstreak().");
        }
        var entity = CreateEntity();
        entity.AddKillstreak(newValue);
        return entity;
    }

    /// <summary>
    /// With no holder, ReplaceKillstreak(3) creates an entity holding 3. A later
    /// ReplaceKillstreak(4) changes that same entity to 4.
    /// </summary>
    public void ReplaceKillstreak(int newValue) {
        var entity = killstreakEntity;
        if (entity == null) {
            entity = SetKillstreak(newValue);
        } else {
            entity.ReplaceKillstreak(newValue);
        }
    }

    public void RemoveKillstreak() {
        killstreakEntity.Destroy();
    }

    public GameEntity sessionEntity { get { return GetGroup(GameMatcher.Session).GetSingleEntity(); } }

    /// <summary>
    /// Setting false when no Session entity exists does nothing. Setting it true marks the session
    /// with a new, flag-only entity.
    /// </summary>
    public bool isSession {
        get { return sessionEntity != null; }
        set {
            var entity = sessionEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isSession = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity timeToStartGameEntity { get { return GetGroup(GameMatcher.TimeToStartGame).GetSingleEntity(); } }
    public TimeToStartGameComponent timeToStartGame { get { return timeToStartGameEntity.timeToStartGame; } }
    public bool hasTimeToStartGame { get { return timeToStartGameEntity != null; } }

    /// <summary>
    /// Stores a float, and the Remove method below destroys its entity.
    /// </summary>
    public GameEntity SetTimeToStartGame(float newValue) {
        if (hasTimeToStartGame) {
            throw new Entitas.EntitasException("Could not set TimeToStartGame!\n" + this + " already has an entity with TimeToStartGameComponent!",
                "You should check if the context already has a timeToStartGameEntity before setting it or use context.ReplaceTimeToStartGame().");
        }
        var entity = CreateEntity();
        entity.AddTimeToStartGame(newValue);
        return entity;
    }

    public void ReplaceTimeToStartGame(float newValue) {
        var entity = timeToStartGameEntity;
        if (entity == null) {
            entity = SetTimeToStartGame(newValue);
        } else {
            entity.ReplaceTimeToStartGame(newValue);
        }
    }

    public void RemoveTimeToStartGame() {
        timeToStartGameEntity.Destroy();
    }

    public GameEntity tutorialAnnouncerEntity { get { return GetGroup(GameMatcher.TutorialAnnouncer).GetSingleEntity(); } }
    public TutorialAnnouncerComponent tutorialAnnouncer { get { return tutorialAnnouncerEntity.tutorialAnnouncer; } }
    public bool hasTutorialAnnouncer { get { return tutorialAnnouncerEntity != null; } }

    /// <summary>
    /// Stores the speech string on a new entity and throws when one is already set.
    /// </summary>
    public GameEntity SetTutorialAnnouncer(string newSpeech) {
        if (hasTutorialAnnouncer) {
            throw new Entitas.EntitasException("Could not set TutorialAnnouncer!\n" + this + " already has an entity with TutorialAnnouncerComponent!",
                "You should check if the context already has a tutorialAnnouncerEntity before setting it or use context.ReplaceTutorialAnnouncer().");
        }
        var entity = CreateEntity();
        entity.AddTutorialAnnouncer(newSpeech);
        return entity;
    }

    public void ReplaceTutorialAnnouncer(string newSpeech) {
        var entity = tutorialAnnouncerEntity;
        if (entity == null) {
            entity = SetTutorialAnnouncer(newSpeech);
        } else {
            entity.ReplaceTutorialAnnouncer(newSpeech);
        }
    }

    public void RemoveTutorialAnnouncer() {
        tutorialAnnouncerEntity.Destroy();
    }

    public GameEntity tutorialEntity { get { return GetGroup(GameMatcher.Tutorial).GetSingleEntity(); } }
    public TutorialComponent tutorial { get { return tutorialEntity.tutorial; } }
    public bool hasTutorial { get { return tutorialEntity != null; } }

    public GameEntity SetTutorial(TutorialStepType newType) {
        if (hasTutorial) {
            throw new Entitas.EntitasException("Could not set Tutorial!\n" + this + " already has an entity with TutorialComponent!",
                "You should check if the context already has a tutorialEntity before setting it or use context.ReplaceTutorial().");
        }
        var entity = CreateEntity();
        entity.AddTutorial(newType);
        return entity;
    }

    /// <summary>
    /// Replaces the step type in place when a tutorial holder exists, or creates the holder
    /// otherwise.
    /// </summary>
    public void ReplaceTutorial(TutorialStepType newType) {
        var entity = tutorialEntity;
        if (entity == null) {
            entity = SetTutorial(newType);
        } else {
            entity.ReplaceTutorial(newType);
        }
    }

    /// <summary>
    /// Ends the unique Tutorial by destroying its holder. This throws a NullReferenceException when
    /// hasTutorial is false.
    /// </summary>
    public void RemoveTutorial() {
        tutorialEntity.Destroy();
    }
}
