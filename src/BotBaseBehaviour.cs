/// <summary>
/// One way a bot can use a card: BotService weighs the relevant behaviours by baseWeight plus the
/// dynamic weight and picks one at random.
/// </summary>
public abstract class BotBaseBehaviour
{
    public BotBehaviourData data;

    public abstract bool IsRelevant();

    public abstract int GetDynamicWeight();
}
