/*
 * Creates the tutorial entity at initialization, with the current step and its info from data,
 * when the game state equals the tutorial's state. At each cleanup it flags any tutorial entity
 * whose step is Finish as destroyed.
 */
using Entitas;
using static DataGenerated;

public sealed class TutorialSystems : Feature
{
    public TutorialSystems(Contexts contexts, Services services)
    {
        Add(new InitTutorialSystem(contexts, services));
        Add(new TutorialCleanupSystem(contexts, services));
    }
}

public sealed class InitTutorialSystem : IInitializeSystem
{
    readonly GameContext gameContext;

    public InitTutorialSystem(Contexts contexts, Services services)
    {
        gameContext = contexts.game;
    }

    public void Initialize()
    {
        if (gameContext.gameState.state == Data.Tutorial.State)
        {
            var tutorialEntity = gameContext.CreateEntity();
            tutorialEntity.AddTutorial(Data.Tutorial.CurrentTutorial);
            tutorialEntity.AddTutorialInfo(Data.Tutorial.CurrentTutorialInfo);
        }
    }
}

public sealed class TutorialCleanupSystem : ICleanupSystem
{
    readonly IGroup<GameEntity> tutorials;

    public TutorialCleanupSystem(Contexts contexts, Services services)
    {
        tutorials = contexts.game.GetGroup(GameMatcher.Tutorial);
    }

    public void Cleanup()
    {
        foreach (var entity in tutorials.GetEntities())
        {
            // Only the Finish step ends a tutorial; entities on other steps stay until their type
            // becomes Finish.
            if (entity.tutorial.type == TutorialStepType.Finish)
            {
                entity.isDestroyed = true;
            }
        }
    }
}
