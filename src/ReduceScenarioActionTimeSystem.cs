/*
 * Counts down every timed scenario step each frame and marks it finished once its time reaches
 * zero or below. In the cleanup phase it removes the spent timer, so the step leaves the
 * TimeRemaining groups. Curve steps in TimeScaleSystem stop updating at that point.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ReduceScenarioActionTimeSystem : IExecuteSystem, ICleanupSystem
{
    readonly IGroup<ScenarioEntity> timedActions;
    readonly List<ScenarioEntity> actionsBuffer;
    readonly ITimeService timeService;

    public ReduceScenarioActionTimeSystem(Contexts contexts, Services services)
    {
        timedActions = contexts.scenario.GetGroup(ScenarioMatcher.TimeRemaining);
        actionsBuffer = new List<ScenarioEntity>();
        timeService = services.TimeService;
    }

    public void Execute()
    {
        float deltaTime = timeService.DeltaTime();
        foreach (ScenarioEntity e in timedActions) {
            e.ReplaceTimeRemaining(e.timeRemaining.value - deltaTime);
            // Example: 0.01 s left with a delta of 0.02 s gives -0.01, which counts as finished.
            if (e.timeRemaining.value <= 0f) {
                e.isFinished = true;
            }
        }
    }

    public void Cleanup()
    {
        // A buffered copy is iterated because removing TimeRemaining drops the entity from the
        // group being walked.
        foreach (ScenarioEntity e in timedActions.GetEntities(actionsBuffer)) {
            if (e.timeRemaining.value <= 0f) {
                e.RemoveTimeRemaining();
            }
        }
    }
}
