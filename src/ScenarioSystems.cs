/*
 * Groups the scenario systems into one feature that runs them in insertion order. The order is
 * setup, timeline playback, step timers, time-scale cleanup, and then the systems that finish or
 * apply individual steps. Steps finished later in a frame reach the timeline system through its
 * collector on the next frame.
 */
using Entitas;

public class ScenarioSystems : Feature
{
    public ScenarioSystems(Contexts contexts, Services services) {
        Add(new ScenarioInitializeSystem(contexts, services));
        
        Add(new ScenarioTimelineUpdateSystem(contexts, services));

        Add(new ReduceScenarioActionTimeSystem(contexts, services));

        Add(new TimeScaleRocketCleanSystem(contexts, services));
        Add(new TimeScaleSessionCleanSystem(contexts, services));

        Add(new AbilityActivatorSystem(contexts, services));
        Add(new AbilityAwaitSystem(contexts, services));
        Add(new EnergyAwaitSystem(contexts, services));
        Add(new TimeScaleSystem(contexts, services));
        Add(new TutorialNextStepSystem(contexts, services));
    }
}
