using Entitas;

/// <summary>
/// A flying drone fires its info.bulletsCount bullets evenly over info.duration at its target, each
/// doing info.damage to a car that no shield or flash guards; once its duration is over the drone hides
/// for its ability's emitterDuration (DroneHideSystem then takes it away).
/// </summary>
public sealed class DroneShootSystem : IExecuteSystem
{
    private readonly AbilityContext abilityContext;
    private readonly ITimeService timeService;
    private readonly IGroup<AbilityEntity> flyingDrones;
    private readonly IGroup<AbilityEntity> doneDrones;

    public DroneShootSystem(Contexts contexts, Services services)
    {
        abilityContext = contexts.ability;
        timeService = services.TimeService;
        flyingDrones = abilityContext.GetGroup(AbilityMatcher.AllOf(AbilityMatcher.DroneElement, AbilityMatcher.DroneDuration, AbilityMatcher.Target));
        doneDrones = abilityContext.GetGroup(AbilityMatcher.AllOf(AbilityMatcher.DroneElement).NoneOf(AbilityMatcher.DroneLaunch, AbilityMatcher.DroneDuration, AbilityMatcher.DroneHide));
    }

    public void Execute()
    {
        float dt = timeService.DeltaTime();

        foreach (AbilityEntity drone in flyingDrones)
        {
            DroneAbilityInfo info = drone.droneElement.info;
            float interval = info.duration / info.bulletsCount;
            float elapsed = info.duration - drone.droneDuration.time;
            // A bullet leaves each time the elapsed time passes a multiple of the interval.
            if ((int)(elapsed / interval) > (int)((elapsed - dt) / interval) && drone.target.value != null)
            {
                Shoot(drone.target.value, info.damage);
            }
        }

        foreach (AbilityEntity drone in doneDrones.GetEntities())
        {
            drone.AddDroneHide(Data.Cards.GetCardAbilityData(CardType.Drone).emitterDuration);
        }
    }

    private void Shoot(CarEntity target, float damage)
    {
        AbilityEntity bullet = abilityContext.CreateEntity();
        bullet.AddDroneBullet(null);
        bullet.AddTarget(target);

        if (!target.hasShield && !target.hasFlashImmortality)
        {
            target.ReplaceCarDamage((target.hasCarDamage ? target.carDamage.amount : 0) + damage);
            bullet.isDroneBulletHit = true;
        }

        bullet.isDestroyed = true;
    }
}
