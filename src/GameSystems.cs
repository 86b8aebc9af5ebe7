/*
 * Groups the game-flow systems into one feature that runs them in the order added.
 * KillstreakSystem comes before KillstreakTimeSystem, so a kill resets the timer before that
 * frame's countdown. At teardown, KillstreakSystem's teardown runs before TearDownGameModeSystem,
 * which is added last.
 */
using Entitas;

public sealed class GameSystems : Feature
{
    public GameSystems(Contexts contexts, Services services)
    {
        Add(new StartToPlayStateSystem(contexts, services));
        Add(new TimeToStartGameSystem(contexts, services));
        Add(new StartGameSystem(contexts, services));
        
        Add(new SessionUpdateSystem(contexts, services));
        Add(new IncreaseRaceCountSystem(contexts, services));
        Add(new IncreaseFirstPlaceRaceCountSystem(contexts, services));
        Add(new ResultStateOnFinishSystem(contexts, services));
        Add(new DestroyFinishDataSystem(contexts, services));
        
        Add(new KillstreakSystem(contexts, services));
        Add(new KillstreakTimeSystem(contexts, services));

        Add(new IncreaseCopsDestroyedSystem(contexts, services));
        Add(new DestroyResultChestSystem(contexts, services));
        Add(new TearDownGameModeSystem(contexts, services));
    }
}
