using Entitas.VisualDebugging.Unity;
using Entitas;

/// <summary>
/// Groups the mine's create system and its teardown.
/// </summary>
public sealed class MineElementSystems : Feature {
    public MineElementSystems(Contexts contexts, Services services) {
        Add(new CreateMineSystem(contexts, services));
        Add(new DestroyMineElementSystem(contexts, services));
    }
}
