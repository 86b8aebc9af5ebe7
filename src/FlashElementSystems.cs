using Entitas.VisualDebugging.Unity;
using Entitas;

/// <summary>
/// Feature containing only the flash teardown system.
/// </summary>
public sealed class FlashElementSystems : Feature {
    public FlashElementSystems(Contexts contexts, Services services) {
        Add(new DestroyFlashSystem(contexts, services));
    }
}
