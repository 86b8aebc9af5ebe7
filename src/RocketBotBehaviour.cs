/// <summary>
/// Shoots at an enemy ahead within maxDistance that has no shield, the more so when enemies are
/// close on both sides.
/// </summary>
public sealed class RocketBotBehaviour : BotBaseBehaviour
{
    public float maxDistance;
    public int surroundedWeight;

    public override bool IsRelevant()
    {
        return conditions.IsFrontEnemyCloseEnough(car, maxDistance, out bool isShielded) && !isShielded;
    }

    public override int GetDynamicWeight()
    {
        return conditions.AreBothSidesEnemiesCloseEnough(car, maxDistance) ? surroundedWeight : 0;
    }
}
