/*
 * Each frame, marks a scenario step finished once its target's car energy amount reaches the
 * step's threshold. For example, a threshold of 3 finishes the step when the amount is 3 or more.
 */
using Entitas;

public sealed class EnergyAwaitSystem : IExecuteSystem
{
    readonly IGroup<ScenarioEntity> energyAwaits;

    public EnergyAwaitSystem(Contexts contexts, Services services) {
        energyAwaits = contexts.scenario.GetGroup(ScenarioMatcher.AllOf(ScenarioMatcher.EnergyAwait, 
                                                                    ScenarioMatcher.Target));
    }

    public void Execute()
    {
        foreach (ScenarioEntity e in energyAwaits) {
            if (e.target.value.carEnergy.amount >= e.energyAwait.value) {
                e.isFinished = true;
            }
        }
    }
}
