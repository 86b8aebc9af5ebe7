using Entitas.VisualDebugging.Unity;
using Entitas;

/// <summary>
/// Order matters: launch adds the duration that targeting and countdown read in the same frame, and
/// shooting reads the duration left after the countdown.
/// </summary>
public sealed class DroneElementSystems : Feature {
    public DroneElementSystems(Contexts contexts, Services services) {
        Add(new CreateDroneSystem(contexts, services));
        Add(new DroneLaunchSystem(contexts, services));
        Add(new DroneTargetSystem(contexts, services));
        Add(new DroneHideSystem(contexts, services));
        Add(new ReduceDroneDurationSystem(contexts, services));
        Add(new DroneShootSystem(contexts, services));
        Add(new TearDownDroneSystem(contexts, services));
    }
}
