/*
 * On teardown, flags as destroyed every game entity carrying Place, the component whose addition
 * triggers ResultStateOnFinishSystem.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;

public sealed class DestroyFinishDataSystem : ITearDownSystem
{
    private readonly IGroup<GameEntity> finishDatas; 

    public DestroyFinishDataSystem(Contexts contexts, Services services)
    {
        this.finishDatas = contexts.game.GetGroup(GameMatcher.Place);
    }

    public void TearDown()
    {
        foreach (GameEntity entity in finishDatas)
        {
            entity.isDestroyed = true;
        }
    }
}
