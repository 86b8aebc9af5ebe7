/// <summary>
/// Shields the car from rockets, shocks and drones aimed at it, from a flamethrower close behind
/// and from mines and spikes close ahead; the more so from a rocket that would destroy it.
/// </summary>
public sealed class ShieldBotBehaviour : BotBaseBehaviour
{
    public float maxDistance;
    public int killerRocketWeight;

    public override bool IsRelevant()
    {
        return !conditions.HasNoTargeters(car)
            || conditions.IsBackFlamethrowerCloseEnough(car, maxDistance, out _)
            || conditions.AreFrontMinesAndSpikesCloseEnough(car, maxDistance);
    }

    public override int GetDynamicWeight()
    {
        return conditions.HasTargetingKillerRocket(car) ? killerRocketWeight : 0;
    }
}
