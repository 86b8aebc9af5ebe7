/// <summary>
/// One way a bot can use a card: BotService weighs the relevant behaviours by baseWeight plus the
/// dynamic weight and picks one at random. A preset's behaviours are shared by the bots made from
/// it, so each bot car takes copies of its own (CreateFor) that answer for that car through the
/// race's BotConditions.
/// </summary>
public abstract class BotBaseBehaviour
{
    public BotBehaviourData data;

    protected CarEntity car;
    protected BotConditions conditions;

    public BotBaseBehaviour CreateFor(CarEntity car, BotConditions conditions)
    {
        var behaviour = (BotBaseBehaviour)MemberwiseClone();
        behaviour.car = car;
        behaviour.conditions = conditions;
        return behaviour;
    }

    public abstract bool IsRelevant();

    public abstract int GetDynamicWeight();
}
