/*
 * Drives time scales from curves each frame. For every timed curve step, whether its target is a
 * car, ability, motion or game entity, it samples the curve at the time elapsed since the step
 * started. It writes that value as the target's time scale. The elapsed time comes from
 * TimeRemaining, which ReduceScenarioActionTimeSystem counts down earlier in the same feature.
 * Once the timer is removed, the step leaves these groups and the last value stays on the target.
 */
using Entitas;
using UnityEngine;

public sealed class TimeScaleSystem : IExecuteSystem
{
    /// <summary>
    /// There is one group per target component because each kind of target is stored in a different
    /// field. A step with several target components is handled once for each group it matches.
    /// </summary>
    readonly IGroup<ScenarioEntity> carTimeScales;
    readonly IGroup<ScenarioEntity> abilityTimeScales;
    readonly IGroup<ScenarioEntity> motionTimeScales;
    readonly IGroup<ScenarioEntity> gameTimeScales;
    readonly ITimeService timeService;

    public TimeScaleSystem(Contexts contexts, Services services)
    {
        carTimeScales = contexts.scenario.GetGroup(ScenarioMatcher.AllOf(ScenarioMatcher.Curve, 
                                                                    ScenarioMatcher.Target, 
                                                                    ScenarioMatcher.TimeRemaining));
        abilityTimeScales = contexts.scenario.GetGroup(ScenarioMatcher.AllOf(ScenarioMatcher.Curve,
                                                                    ScenarioMatcher.AbilityTarget, 
                                                                    ScenarioMatcher.TimeRemaining));
        motionTimeScales = contexts.scenario.GetGroup(ScenarioMatcher.AllOf(ScenarioMatcher.Curve,
                                                                    ScenarioMatcher.MotionTarget, 
                                                                    ScenarioMatcher.TimeRemaining));
        gameTimeScales = contexts.scenario.GetGroup(ScenarioMatcher.AllOf(ScenarioMatcher.Curve,
                                                                    ScenarioMatcher.GameTarget, 
                                                                    ScenarioMatcher.TimeRemaining));
        timeService = services.TimeService;
    }

    public void Execute()
    {
        float deltaTime = timeService.DeltaTime();
        
        foreach (ScenarioEntity e in carTimeScales) {
            ExecuteTimeScale(e.target.value, e, deltaTime);
        }

        foreach (ScenarioEntity e in abilityTimeScales) {
            ExecuteTimeScale(e.abilityTarget.value, e, deltaTime);
        }

        foreach (ScenarioEntity e in motionTimeScales) {
            ExecuteTimeScale(e.motionTarget.value, e, deltaTime);
        }

        foreach (ScenarioEntity e in gameTimeScales) {
            ExecuteTimeScale(e.gameTarget.value, e, deltaTime);
        }
    }

    /// <summary>
    /// All target kinds share the ITimeScaleEntity interface, so one routine serves the four
    /// groups.
    /// </summary>
    void ExecuteTimeScale(ITimeScaleEntity timeScaleTarget, ScenarioEntity ts, float deltaTime)
    {
        AnimationCurve curve = ts.curve.value;
        // The last key's time is taken as the curve's length, so the curve must have at least one
        // key. Elapsed time is this length minus the time left. Example: a last key at 2 s with
        // 0.5 s remaining evaluates the curve at 1.5.
        float key = curve[curve.length - 1].time;
        timeScaleTarget.ReplaceTimeScale(curve.Evaluate(key - ts.timeRemaining.value));
    }
}
