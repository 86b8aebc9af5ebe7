using Entitas.VisualDebugging.Unity;
using Entitas;

/// <summary>
/// Create starts it; update runs each frame; teardown clears regeneration at round end.
/// </summary>
public sealed class RegenerationElementSystems : Feature {
    public RegenerationElementSystems(Contexts contexts, Services services) {
        Add(new CreateRegenerationSystem(contexts, services));
        Add(new RegenerationUpdateSystem(contexts, services));
        Add(new TearDownRegenerationSystem(contexts, services));
    }
}
