/*
 * On teardown, flags as destroyed every meta entity holding ResultScreenChest, the chest entries
 * that ResultStateOnFinishSystem creates after a race.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;

public sealed class DestroyResultChestSystem : ITearDownSystem
{
    private readonly IGroup<MetaEntity> resultChests;

    public DestroyResultChestSystem(Contexts contexts, Services services)
    {
        this.resultChests = contexts.meta.GetGroup(MetaMatcher.ResultScreenChest);
    }

    public void TearDown()
    {
        foreach (MetaEntity entity in resultChests)
        {
            entity.isDestroyed = true;
        }
    }
}
