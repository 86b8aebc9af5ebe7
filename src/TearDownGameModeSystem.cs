/*
 * On teardown, removes the unique GameMode component; it is added last in GameSystems, so its
 * teardown comes after the rest.
 */
using Entitas;

public sealed class TearDownGameModeSystem : ITearDownSystem
{
    private readonly GameContext gameContext;

    public TearDownGameModeSystem(Contexts contexts, Services services)
    {
        gameContext = contexts.game;
    }

    public void TearDown()
    {
        gameContext.RemoveGameMode();
    }
}
