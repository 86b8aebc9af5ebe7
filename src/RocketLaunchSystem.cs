using Entitas;

/// <summary>
/// Counts down the launch of each rocket and swarm rocket and removes it when its time is up, so the
/// rocket's view starts homing on its target.
/// </summary>
public sealed class RocketLaunchSystem : IExecuteSystem {
    private readonly ITimeService timeService;
    private readonly IGroup<AbilityEntity> rockets;
    private readonly IGroup<AbilityEntity> swarmRockets;

    public RocketLaunchSystem(Contexts contexts, Services services) {
        timeService = services.TimeService;
        rockets = contexts.ability.GetGroup(AbilityMatcher.RocketLaunch);
        swarmRockets = contexts.ability.GetGroup(AbilityMatcher.RocketSwarmLaunch);
    }

    public void Execute() {
        // The time is counted down in place: a replace would raise the launch's added event again.
        foreach (AbilityEntity rocket in rockets.GetEntities()) {
            rocket.rocketLaunch.time -= timeService.DeltaTime();
            if (rocket.rocketLaunch.time < 0)
                rocket.RemoveRocketLaunch();
        }

        foreach (AbilityEntity rocket in swarmRockets.GetEntities()) {
            rocket.rocketSwarmLaunch.time -= timeService.DeltaTime();
            if (rocket.rocketSwarmLaunch.time < 0)
                rocket.RemoveRocketSwarmLaunch();
        }
    }
}
