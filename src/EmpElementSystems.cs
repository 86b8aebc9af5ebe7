using Entitas.VisualDebugging.Unity;
using Entitas;

/// <summary>
/// Feature containing only the EMP teardown system.
/// </summary>
public sealed class EmpElementSystems : Feature {
    public EmpElementSystems(Contexts contexts, Services services) {
        Add(new EmpDestroySystem(contexts, services));
    }
}
