/// This file is generated in Tools - Toolbox - Entitas
using Entitas;



/// <summary>
/// Bundles the scenario event systems into an Entitas Feature; all five are built from the one
/// Contexts instance and run in the order listed.
/// </summary>
public sealed class ScenarioEventSystems : Feature {
    public ScenarioEventSystems (Contexts contexts) {
        Add(new ScenarioAnyFinishedEventSystem(contexts));
        Add(new ScenarioAnyTargetEventSystem(contexts));
        Add(new ScenarioAnyTargetRemovedEventSystem(contexts));
        Add(new ScenarioTimeRemainingEventSystem(contexts));
        Add(new ScenarioTimeRemainingRemovedEventSystem(contexts));

    }
}
