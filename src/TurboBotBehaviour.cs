/// <summary>
/// Speeds up while another car is ahead, the more so from the last place.
/// </summary>
public sealed class TurboBotBehaviour : BotBaseBehaviour
{
    public int lastPlaceWeight;

    public override bool IsRelevant()
    {
        return !conditions.IsOnTheFirstPlace(car);
    }

    public override int GetDynamicWeight()
    {
        return conditions.IsOnTheLastPlace(car) ? lastPlaceWeight : 0;
    }
}
