using Entitas.VisualDebugging.Unity;
using Entitas;

/// <summary>
/// Groups mine teardown.
/// </summary>
public sealed class MineElementSystems : Feature {
    public MineElementSystems(Contexts contexts, Services services) {
        Add(new DestroyMineElementSystem(contexts, services));
    }
}
