using Entitas.VisualDebugging.Unity;
using Entitas;

/// <summary>
/// Create lights the flame; update runs each frame; teardown clears flamethrowers at round end.
/// </summary>
public sealed class FlamethrowerElementSystems : Feature {
    public FlamethrowerElementSystems(Contexts contexts, Services services) {
        Add(new CreateFlamethrowerSystem(contexts, services));
        Add(new FlamethrowerUpdateSystem(contexts, services));
        Add(new TearDownFlamethrowerSystem(contexts, services));
    }
}
